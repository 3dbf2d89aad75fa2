namespace Tool.Models
{
    internal enum Lte
    {
        I0 = 0,
        I1 = 1,
        I2 = 2,
        I3 = 3,
        I4 = 4,
        I5 = 5,
        S1 = I0,
        K1 = I1,
        K2 = I2,
        K3 = I3,
        K4 = I4,
        K5 = I5,
        F = 6,
        G = 7,
        I = 8,
        Q = 9,
        U = 10,
        X = 11
    }
}
