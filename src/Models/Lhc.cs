namespace Tool.Common
{
    internal class Lhc
    {
    }
}
