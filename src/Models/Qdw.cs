namespace Tool.Common
{
    internal class Qdw
    {
    }
}
