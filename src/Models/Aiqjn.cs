namespace Tool.Common
{
    internal class Aiqjn
    {
    }
}
