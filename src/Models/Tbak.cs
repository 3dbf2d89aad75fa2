namespace Tool.Common
{
    internal class Tbak
    {
    }
}
