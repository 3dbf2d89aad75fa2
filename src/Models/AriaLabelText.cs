namespace Tool.Models
{
    internal class AriaLabelText
    {
        public string A { get; set; }
    }
}
