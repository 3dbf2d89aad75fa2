namespace Tool.Common
{
    internal class Pox
    {
    }
}
