namespace Tool.Common
{
    internal class Whmxn
    {
    }
}
