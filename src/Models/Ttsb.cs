namespace Tool.Common
{
    internal class Ttsb
    {
    }
}
