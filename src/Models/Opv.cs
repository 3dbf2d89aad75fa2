namespace Tool.Common
{
    internal class Opv
    {
    }
}
