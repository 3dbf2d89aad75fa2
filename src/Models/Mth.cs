namespace Tool.Models
{
    internal enum Mth
    {
        NOR,
        IOS,
        ANDRIOD
    }
}
