namespace Tool.Common
{
    internal class Wfnyw
    {
    }
}
