namespace Tool.Common
{
    internal class Miqjt
    {
    }
}
