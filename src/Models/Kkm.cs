namespace Tool.Common
{
    internal class Kkm
    {
    }
}
