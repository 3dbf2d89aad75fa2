namespace Tool.Models
{
    internal interface ICy
    {
        int St { get; }
    }
}
