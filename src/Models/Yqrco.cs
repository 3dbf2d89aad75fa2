namespace Tool.Common
{
    internal class Yqrco
    {
    }
}
