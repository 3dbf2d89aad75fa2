namespace Tool.Common
{
    internal class Wzlc
    {
    }
}
