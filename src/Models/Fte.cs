namespace Tool.Models
{
    internal enum Fte
    {
        Qiq,
        Oig,
        F8,
        F9
    }
}
