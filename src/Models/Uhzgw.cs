namespace Tool.Common
{
    internal class Uhzgw
    {
    }
}
