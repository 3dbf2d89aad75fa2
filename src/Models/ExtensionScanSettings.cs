namespace Tool.Models
{
    internal class ExtensionScanSettings
    {
        public ExtensionScanKind E { get; set; }

        public Dcy Dy { get; set; }

        public Lte Le { get; set; }
    }
}
