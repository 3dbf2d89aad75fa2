namespace Tool.Models
{
    internal class D35
    {
    }
}
