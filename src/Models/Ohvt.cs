namespace Tool.Common
{
    internal class Ohvt
    {
    }
}
