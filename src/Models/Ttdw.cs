using System.Collections.Generic;

namespace Tool.Models
{
    internal class Ttdw
    {
        public Ttdw()
        {
        }

        /// <summary>
        /// With n set, a new task's modes are filled in: the HTML, CSS and script formatters (W2,
        /// W4, W7) reformat, and each keeps its input when the formatter reports errors.
        /// Otherwise the same as Ttdw().
        /// </summary>
        public Ttdw(bool n)
        {
            if (n)
            {
                W2 = (int)HtmlFormatMode.U;
                W4 = (int)CodeFormatMode.U;
                W7 = (int)CodeFormatMode.U;
                W9 = true;
                W10 = true;
                W11 = true;
            }
        }

        public int A9 { get; set; } = 2;
        public string A11 { get; set; }
        public string A12 { get; set; }
        public int A14 { get; set; } = 1;
        public int A15 { get; set; } = 1;
        public int A16 { get; set; } = 1;
        public int A17 { get; set; } = 2;
        public int A18 { get; set; } = 1;
        public bool A19 { get; set; }
        public int A20 { get; set; } = 1;
        public Kbl A26 { get; set; }
        public Kbl A27 { get; set; }

        public int B1 { get; set; }
        public bool B2 { get; set; }
        public bool B4 { get; set; }
        public bool B5 { get; set; }
        public bool B6 { get; set; }
        public bool B7 { get; set; }
        /// <summary>
        /// The batch type of a run (BatchTypes: all together, by host, one each), for SiteCopyHelper.Gbus.
        /// </summary>
        public string Bt { get; set; }

        public int C2 { get; set; }
        public string C3 { get; set; }
        public int C4 { get; set; }
        public string C5 { get; set; }
        public int C6 { get; set; }
        public string C7 { get; set; }
        public int C8 { get; set; }
        public string C9 { get; set; }
        public int C10 { get; set; }
        public string C11 { get; set; }
        public string C12 { get; set; }
        public string C13 { get; set; }
        public string C14 { get; set; }

        public string D1 { get; set; }
        public string D2 { get; set; }
        public int D3 { get; set; }
        public string D20 { get; set; }
        public int D21 { get; set; }
        public int D22 { get; set; }
        public int D23 { get; set; }
        public string D30 { get; set; }
        public int D31 { get; set; }
        public int D32 { get; set; }

        public string E1 { get; set; }
        public string E2 { get; set; }
        public bool E3 { get; set; }
        public bool E4 { get; set; }
        public bool E5 { get; set; }
        public string E6 { get; set; }
        public bool E7 { get; set; }
        public bool E8 { get; set; }
        public bool E9 { get; set; }
        public bool E10 { get; set; }
        public bool E11 { get; set; }
        public bool E12 { get; set; }
        public string E13 { get; set; }
        public string E14 { get; set; }
        public bool E15 { get; set; }
        public int E16 { get; set; }
        public bool E20 { get; set; }
        public string E21 { get; set; }
        public string E22 { get; set; }
        public string E23 { get; set; }
        public bool E24 { get; set; }
        public bool E25 { get; set; }
        public List<Tdm> E26 { get; set; }
        public bool E27 { get; set; }
        public bool E28 { get; set; }
        public int E29 { get; set; }
        public bool E30 { get; set; }
        public string E31 { get; set; }
        public string E32 { get; set; }
        public string E33 { get; set; }
        public string E34 { get; set; }
        public string E35 { get; set; }
        public string E36 { get; set; }
        public string E37 { get; set; }
        public bool E40 { get; set; }
        public int E41 { get; set; }
        public string E42 { get; set; }
        public int E43 { get; set; }
        public int E44 { get; set; }

        public string F1 { get; set; }
        public int F2 { get; set; }
        public int F3 { get; set; }
        public bool F5 { get; set; }

        public string G1 { get; set; }
        public bool G2 { get; set; }
        public bool G3 { get; set; }
        public bool G4 { get; set; }
        public bool G5 { get; set; }
        public bool G6 { get; set; }
        public bool G7 { get; set; }
        public bool G8 { get; set; }
        public bool G9 { get; set; }
        public bool G10 { get; set; }
        public bool G11 { get; set; }
        public bool G12 { get; set; }
        public bool G13 { get; set; }

        public string H1 { get; set; }
        public string H2 { get; set; }
        public int H3 { get; set; }
        public bool H4 { get; set; }
        public bool H6 { get; set; }
        public string H7 { get; set; }
        public string H8 { get; set; }
        public string H9 { get; set; }
        public string H10 { get; set; }

        public string I1 { get; set; }
        public bool I2 { get; set; }
        public string I3 { get; set; }

        public int J1 { get; set; }
        public string J2 { get; set; }
        public bool J3 { get; set; }
        public bool J4 { get; set; }
        public bool J5 { get; set; }
        public bool J6 { get; set; }
        public bool J7 { get; set; }
        public bool J8 { get; set; }
        public string J9 { get; set; }
        public bool J10 { get; set; }
        public string J11 { get; set; }

        public bool K1 { get; set; }
        public int K2 { get; set; }
        public bool K3 { get; set; }
        public bool K4 { get; set; }
        public bool K5 { get; set; }
        public bool K6 { get; set; }
        public bool K7 { get; set; }
        public bool K8 { get; set; }

        public int M1 { get; set; }
        public string M2 { get; set; }
        public int M3 { get; set; }
        public string M4 { get; set; }
        public string M5 { get; set; }
        public bool M6 { get; set; }
        public bool M7 { get; set; }
        public bool M8 { get; set; }
        public bool M9 { get; set; }

        public int N1 { get; set; }
        public int N2 { get; set; }
        public bool N3 { get; set; }
        public string N4 { get; set; }
        public int N5 { get; set; }
        public int N6 { get; set; }
        public bool N7 { get; set; }

        public bool O1 { get; set; }

        public bool P1 { get; set; }
        public string P2 { get; set; }
        public bool P3 { get; set; }
        public bool P4 { get; set; }

        public string Q1 { get; set; }
        public string Q2 { get; set; }
        public int Q3 { get; set; }
        public bool Q4 { get; set; }
        public List<Brm> Q5 { get; set; }
        public int Q6 { get; set; }

        public bool R1 { get; set; }
        public string R2 { get; set; }
        public bool R3 { get; set; }
        public bool R4 { get; set; }
        public int R5 { get; set; }
        public int R6 { get; set; }
        public bool R7 { get; set; }
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; }
        public bool R10 { get; set; }
        public bool R11 { get; set; }
        public bool R12 { get; set; }
        public bool R13 { get; set; }

        public bool S1 { get; set; }
        public bool S2 { get; set; }
        public string S3 { get; set; }
        public int S4 { get; set; }
        public string S5 { get; set; }

        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string T5 { get; set; }
        public string T6 { get; set; }

        public bool U1 { get; set; }
        public bool U2 { get; set; }
        public string U3 { get; set; }
        public string U4 { get; set; }
        public int U5 { get; set; }
        public bool U6 { get; set; }

        public bool V1 { get; set; }
        public string V2 { get; set; }

        public bool W1 { get; set; }
        public int W2 { get; set; }
        public bool W3 { get; set; }
        public int W4 { get; set; }
        public string W5 { get; set; }
        public bool W6 { get; set; }
        public int W7 { get; set; }
        public string W8 { get; set; }
        public bool W9 { get; set; }
        public bool W10 { get; set; }
        public bool W11 { get; set; }

        public int X1 { get; set; }
        public bool X2 { get; set; }
        public bool X3 { get; set; }
        public string X4 { get; set; }
        public string X5 { get; set; }
        public string X6 { get; set; }
        public string X7 { get; set; }
        public int X8 { get; set; }
        public bool X9 { get; set; }
        public string X10 { get; set; }
        public string X11 { get; set; }
        public int X12 { get; set; }
        public bool X13 { get; set; }
        public bool X14 { get; set; }
        public bool X15 { get; set; }
        public string X16 { get; set; }

        public bool Y1 { get; set; }

        public bool Z2 { get; set; }
    }
}
