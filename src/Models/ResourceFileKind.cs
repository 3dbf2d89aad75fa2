namespace Tool.Models
{
    internal enum ResourceFileKind
    {
        Lf,
        Rp,
        Kl,
        Yk,
        Rj,
        Ji,
        Pb,
        Xt,
        Css,
        Href,
        A3,
        A4,
        B1,
        B2,
        B3,
        B4,
        C1
    }
}
