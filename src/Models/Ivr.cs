namespace Tool.Common
{
    internal class Ivr
    {
    }
}
