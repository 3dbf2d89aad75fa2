namespace Tool.Common
{
    internal class Yktj
    {
    }
}
