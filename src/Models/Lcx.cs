namespace Tool.Models
{
    internal enum Lcx
    {
    }
}
