namespace Tool.Common
{
    internal class Qvbc
    {
    }
}
