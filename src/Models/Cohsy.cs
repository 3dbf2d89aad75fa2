namespace Tool.Common
{
    internal class Cohsy
    {
    }
}
