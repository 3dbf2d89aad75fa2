namespace Tool.Models
{
    internal enum ProxyRequestKind
    {
        Qiq,
        Oig,
        F8,
        F9
    }
}
