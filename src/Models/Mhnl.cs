namespace Tool.Common
{
    internal class Mhnl
    {
    }
}
