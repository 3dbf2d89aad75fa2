namespace Tool.Common
{
    internal class Evzz
    {
    }
}
