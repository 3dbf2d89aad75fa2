namespace Tool.Common
{
    internal class Whshy
    {
    }
}
