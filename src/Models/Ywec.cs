namespace Tool.Models
{
    internal class Ywec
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
