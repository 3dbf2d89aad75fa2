namespace Tool.Common
{
    internal class Dkm
    {
    }
}
