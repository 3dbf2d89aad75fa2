namespace Tool.Common
{
    internal class Xnm
    {
    }
}
