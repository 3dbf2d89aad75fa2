namespace Tool.Common
{
    internal class Awu
    {
    }
}
