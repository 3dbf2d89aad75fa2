namespace Tool.Common
{
    internal class Igdp
    {
    }
}
