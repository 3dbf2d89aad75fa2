namespace Tool.Common
{
    internal class Nyxng
    {
    }
}
