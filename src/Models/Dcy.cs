namespace Tool.Models
{
    internal enum Dcy
    {
        I0 = 0,
        I1 = 1,
        I2 = 2,
        W1 = I0,
        A1 = I1,
        A2 = I2
    }
}
