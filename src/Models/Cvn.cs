namespace Tool.Common
{
    internal class Cvn
    {
    }
}
