namespace Tool.Common
{
    internal class Htth
    {
    }
}
