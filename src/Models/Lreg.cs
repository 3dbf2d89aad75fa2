namespace Tool.Common
{
    internal class Lreg
    {
    }
}
