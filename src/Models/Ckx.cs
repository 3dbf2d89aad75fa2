namespace Tool.Models
{
    internal class Ckx
    {
        public string M { get; set; }
    }
}
