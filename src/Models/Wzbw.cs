namespace Tool.Common
{
    internal class Wzbw
    {
    }
}
