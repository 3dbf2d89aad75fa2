namespace Tool.Common
{
    internal class Afs
    {
    }
}
