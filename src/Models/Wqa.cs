namespace Tool.Common
{
    internal class Wqa
    {
    }
}
