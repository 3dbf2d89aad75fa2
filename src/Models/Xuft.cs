namespace Tool.Common
{
    internal class Xuft
    {
    }
}
