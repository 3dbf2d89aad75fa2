namespace Tool.Common
{
    internal class Epai
    {
    }
}
