namespace Tool.Common
{
    internal class Qwhj
    {
    }
}
