namespace Tool.Models
{
    internal enum CanonicalLinkMode
    {
    }
}
