namespace Tool.Common
{
    internal class Iixy
    {
    }
}
