namespace Tool.Common
{
    internal class Pud
    {
    }
}
