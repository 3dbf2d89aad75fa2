namespace Tool.Common
{
    internal class Hqe
    {
    }
}
