namespace Tool.Common
{
    internal class Vodj
    {
    }
}
