namespace Tool.Common
{
    internal class Xix
    {
    }
}
