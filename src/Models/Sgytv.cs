namespace Tool.Common
{
    internal class Sgytv
    {
    }
}
