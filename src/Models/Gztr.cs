namespace Tool.Common
{
    internal class Gztr
    {
    }
}
