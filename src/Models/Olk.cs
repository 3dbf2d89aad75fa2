namespace Tool.Common
{
    internal class Olk
    {
    }
}
