namespace Tool.Common
{
    internal class Mbktc
    {
    }
}
