namespace Tool.Common
{
    internal class Coppr
    {
    }
}
