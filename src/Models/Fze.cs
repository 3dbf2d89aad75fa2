namespace Tool.Models
{
    internal enum Fze
    {
        I1 = 1
    }
}
