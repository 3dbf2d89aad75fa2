namespace Tool.Common
{
    internal class Psnp
    {
    }
}
