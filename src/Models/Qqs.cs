namespace Tool.Common
{
    internal class Qqs
    {
    }
}
