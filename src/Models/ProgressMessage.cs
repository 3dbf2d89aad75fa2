namespace Tool.Models
{
    internal class ProgressMessage
    {
        public int Type { get; set; }

        public string Message { get; set; }

        public DownloadSlotState Dpm { get; set; }
    }
}
