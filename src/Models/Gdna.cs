namespace Tool.Common
{
    internal class Gdna
    {
    }
}
