namespace Tool.Common
{
    internal class Lunv
    {
    }
}
