namespace Tool.Common
{
    internal class Gqkt
    {
    }
}
