namespace Tool.Common
{
    internal class Rrvcc
    {
    }
}
