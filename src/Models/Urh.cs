namespace Tool.Common
{
    internal class Urh
    {
    }
}
