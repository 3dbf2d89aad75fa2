namespace Tool.Common
{
    internal class Bhvs
    {
    }
}
