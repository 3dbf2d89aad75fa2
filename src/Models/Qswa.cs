namespace Tool.Common
{
    internal class Qswa
    {
    }
}
