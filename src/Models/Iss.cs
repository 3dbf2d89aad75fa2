namespace Tool.Common
{
    internal class Iss
    {
    }
}
