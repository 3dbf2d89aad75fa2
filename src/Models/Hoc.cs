namespace Tool.Common
{
    internal class Hoc
    {
    }
}
