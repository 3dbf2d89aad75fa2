namespace Tool.Common
{
    internal class Oasrs
    {
    }
}
