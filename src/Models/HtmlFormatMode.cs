namespace Tool.Models
{
    internal enum HtmlFormatMode
    {
        U = 0,
        X = 1,
        W = 2
    }
}
