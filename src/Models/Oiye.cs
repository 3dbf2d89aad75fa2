namespace Tool.Common
{
    internal class Oiye
    {
    }
}
