namespace Tool.Common
{
    internal class Xbaqb
    {
    }
}
