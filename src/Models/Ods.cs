namespace Tool.Common
{
    internal class Ods
    {
    }
}
