namespace Tool.Common
{
    internal class Nfy
    {
    }
}
