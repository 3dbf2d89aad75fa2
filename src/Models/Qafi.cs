namespace Tool.Common
{
    internal class Qafi
    {
    }
}
