namespace Tool.Common
{
    internal class Tmph
    {
    }
}
