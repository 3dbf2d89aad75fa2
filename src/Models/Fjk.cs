namespace Tool.Common
{
    internal class Fjk
    {
    }
}
