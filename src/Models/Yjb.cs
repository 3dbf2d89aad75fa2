namespace Tool.Common
{
    internal class Yjb
    {
    }
}
