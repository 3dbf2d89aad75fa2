namespace Tool.Common
{
    internal class Syv
    {
    }
}
