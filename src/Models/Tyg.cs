namespace Tool.Common
{
    internal class Tyg
    {
    }
}
