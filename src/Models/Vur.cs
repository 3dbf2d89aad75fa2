namespace Tool.Common
{
    internal class Vur
    {
    }
}
