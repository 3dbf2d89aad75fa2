namespace Tool.Common
{
    internal class Srf
    {
    }
}
