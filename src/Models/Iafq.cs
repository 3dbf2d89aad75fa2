namespace Tool.Common
{
    internal class Iafq
    {
    }
}
