namespace Tool.Common
{
    internal class Ree
    {
    }
}
