namespace Tool.Common
{
    internal class Nsex
    {
    }
}
