namespace Tool.Common
{
    internal class Rcbz
    {
    }
}
