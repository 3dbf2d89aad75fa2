namespace Tool.Common
{
    internal class Ncum
    {
    }
}
