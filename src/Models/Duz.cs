namespace Tool.Common
{
    internal class Duz
    {
    }
}
