namespace Tool.Common
{
    internal class Umod
    {
    }
}
