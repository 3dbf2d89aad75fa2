namespace Tool.Common
{
    internal class Nopna
    {
    }
}
