namespace Tool.Common
{
    internal class Gqw
    {
    }
}
