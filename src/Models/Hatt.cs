namespace Tool.Common
{
    internal class Hatt
    {
    }
}
