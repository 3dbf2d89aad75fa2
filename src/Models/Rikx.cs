namespace Tool.Common
{
    internal class Rikx
    {
    }
}
