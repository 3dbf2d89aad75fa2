namespace Tool.Common
{
    internal class Ayk
    {
    }
}
