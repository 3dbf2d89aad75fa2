namespace Tool.Common
{
    internal static class Obc
    {
        internal static string Rq(string s)
        {
            if (s == null || s.Length < 2)
            {
                return s;
            }
            char f = s[0];
            char l = s[s.Length - 1];
            if ((f == '“' && l == '”') || (f == '‘' && l == '’') || (f == '`' && l == '`'))
            {
                return s.Substring(1, s.Length - 2);
            }
            return s;
        }
    }
}
