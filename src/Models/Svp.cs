namespace Tool.Common
{
    internal class Svp
    {
    }
}
