namespace Tool.Common
{
    internal class Hzn
    {
    }
}
