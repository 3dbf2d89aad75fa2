namespace Tool.Common
{
    internal class Hvvr
    {
    }
}
