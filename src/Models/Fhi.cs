namespace Tool.Common
{
    internal class Fhi
    {
    }
}
