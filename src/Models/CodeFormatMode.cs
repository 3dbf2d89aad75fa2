namespace Tool.Models
{
    internal enum CodeFormatMode
    {
        U = 0,
        X = 1
    }
}
