namespace Tool.Common
{
    internal class Kiuw
    {
    }
}
