namespace Tool.Common
{
    internal class Ijjxv
    {
    }
}
