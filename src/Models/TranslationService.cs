namespace Tool.Models
{
    internal enum TranslationService
    {
        Gl,
        Gg
    }
}
