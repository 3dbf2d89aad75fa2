namespace Tool.Common
{
    internal class Wbpb
    {
    }
}
