namespace Tool.Common
{
    internal class Gkwz
    {
    }
}
