namespace Tool.Common
{
    internal class Qip
    {
    }
}
