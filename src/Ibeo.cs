namespace Tool.Common
{
    internal class Ibeo
    {
    }
}
