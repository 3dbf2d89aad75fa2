namespace Tool.Models
{
    internal interface ITs
    {
        string Gl();

        string To();

        bool G(string text, out string result, out string msg);
    }
}
