namespace Tool.Models
{
    internal enum Dcf
    {
        U = 0,
        X = 1,
        W = 2
    }
}
