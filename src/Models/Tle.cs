namespace Tool.Models
{
    internal enum Tle
    {
        Gl,
        Gg
    }
}
