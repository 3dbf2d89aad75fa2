namespace Tool.Common
{
    internal class Atll
    {
    }
}
