namespace Tool.Common
{
    internal class Cveyv
    {
    }
}
