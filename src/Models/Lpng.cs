namespace Tool.Common
{
    internal class Lpng
    {
    }
}
