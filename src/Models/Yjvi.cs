namespace Tool.Common
{
    internal class Yjvi
    {
    }
}
