namespace Tool.Common
{
    internal class Rvgl
    {
    }
}
