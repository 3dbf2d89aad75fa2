namespace Tool.Models
{
    internal enum Ccf
    {
        U = 0,
        X = 1
    }
}
