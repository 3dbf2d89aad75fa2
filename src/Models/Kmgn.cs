namespace Tool.Common
{
    internal class Kmgn
    {
    }
}
