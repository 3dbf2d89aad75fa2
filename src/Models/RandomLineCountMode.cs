using System.ComponentModel;

namespace Tool.Models
{
    internal enum RandomLineCountMode
    {
        [Description("1")]
        A = 1,
        [Description("2")]
        B = 2,
        [Description("3")]
        C = 3,
        [Description("4")]
        D = 4,
        [Description("2-4")]
        E = 5
    }
}
