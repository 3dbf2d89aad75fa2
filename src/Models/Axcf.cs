namespace Tool.Common
{
    internal class Axcf
    {
    }
}
