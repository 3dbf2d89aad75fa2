namespace Tool.Common
{
    internal class Hctnw
    {
    }
}
