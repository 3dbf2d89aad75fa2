namespace Tool.Common
{
    internal class Gkok
    {
    }
}
