namespace Tool.Common
{
    internal class Ggp
    {
    }
}
