namespace Tool.Common
{
    internal class Jsz
    {
    }
}
