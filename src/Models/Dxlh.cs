namespace Tool.Common
{
    internal class Dxlh
    {
    }
}
