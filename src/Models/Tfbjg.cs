namespace Tool.Common
{
    internal class Tfbjg
    {
    }
}
