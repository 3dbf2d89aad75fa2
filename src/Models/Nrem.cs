namespace Tool.Common
{
    internal class Nrem
    {
    }
}
