namespace Tool.Common
{
    internal class Eijz
    {
    }
}
