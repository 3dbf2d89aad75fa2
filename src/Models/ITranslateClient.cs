namespace Tool.Models
{
    internal interface ITranslateClient
    {
        string Gl();

        string To();

        bool G(string text, out string result, out string msg);
    }
}
