namespace Tool.Common
{
    internal class Kuxj
    {
    }
}
