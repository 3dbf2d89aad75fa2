namespace Tool.Models
{
    internal class RelativePathNormalizer
    {
        internal string B(string s)
        {
            if (s == null)
            {
                return string.Empty;
            }
            return s.Trim().Replace('\\', '/').TrimStart('/');
        }
    }
}
