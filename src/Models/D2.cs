namespace Tool.Models
{
    internal class D2
    {
    }
}
