namespace Tool.Models
{
    internal enum PreviewDeviceType
    {
        NOR,
        IOS,
        ANDRIOD
    }
}
