namespace Tool.Common
{
    internal static class Zacm
    {
        internal const string C = "viewbox,viewBox;preserveaspectratio,preserveAspectRatio;gradientunits,gradientUnits;gradienttransform,gradientTransform;patternunits,patternUnits;patterncontentunits,patternContentUnits;patterntransform,patternTransform;clippathunits,clipPathUnits;maskunits,maskUnits;maskcontentunits,maskContentUnits;markerunits,markerUnits;markerwidth,markerWidth;markerheight,markerHeight;refx,refX;refy,refY;stddeviation,stdDeviation;textlength,textLength;lengthadjust,lengthAdjust;startoffset,startOffset;spreadmethod,spreadMethod;pathlength,pathLength;attributename,attributeName;repeatcount,repeatCount;keytimes,keyTimes;keysplines,keySplines;calcmode,calcMode;basefrequency,baseFrequency;numoctaves,numOctaves;tablevalues,tableValues";
    }

    internal static class Zbs
    {
        internal const char Rw = '"';
    }

    internal static class Zcn
    {
        internal const string Kq = "*.baidu.com";
    }

    internal static class Zcvh
    {
        internal const string Y = "{0}/{{0}}.html";
    }

    internal static class Zcwb
    {
        internal const string K = "<";
    }

    internal static class Zde
    {
        internal const string T = "*.google.com";
    }

    internal static class Zdicp
    {
        internal const string Of = "/{0}";
    }

    internal static class Zet
    {
        internal const string Hi = @"^https:[/\\]*";
    }

    internal static class Zfii
    {
        internal const string Nm = "zh";
    }

    internal static class Zga
    {
        internal static readonly int[] C = new int[0];
    }

    internal static class Zgjzc
    {
        internal const string F4 = "?";
    }

    internal static class Zgsj
    {
        internal const string Eq = "*.w3.org";
    }

    internal static class Zhh
    {
        internal const string U5 = "en";
    }

    internal static class Zhl
    {
        internal const string X1 = "{0}://{1}";
    }

    internal static class Zici
    {
        internal const string Hr = "Cantonese";
    }

    internal static class Ziu
    {
        internal static bool? A23 { get; set; }
    }

    internal static class Zjg
    {
        internal static string A { get; set; } = string.Empty;
    }

    internal static class Zjvf
    {
        internal const string Y4 = "\"'";
    }

    internal static class Zkar
    {
        internal const string Y = " \t\r\n";
    }

    internal static class Zkqg
    {
        internal const string Y = "{0}{1}";
    }

    internal static class Zml
    {
        internal const string Bz = "x2";
    }

    internal static class Znci
    {
        internal const string U = @"\\";
    }

    internal static class Znwd
    {
        internal const char R = 'n';
    }

    internal static class Zre
    {
        internal static readonly int[] Q = new int[0];
    }

    internal static class Zsas
    {
        internal static readonly int[] J = new int[0];
    }

    internal static class Zsc
    {
        internal const string K = "https//";
    }

    internal static class Ztay
    {
        internal const char C = '(';
    }

    internal static class Zte
    {
        internal const char T = '\'';
    }

    internal static class Zunn
    {
        internal const char V = '\n';
    }

    internal static class Zvwo
    {
        internal const string U3 = "video";
    }

    internal static class Zyan
    {
        internal const string Vf = "../";
    }

    internal static class Zyoli
    {
        internal const char V = '_';
    }

    internal static class Zyzd
    {
        internal static readonly int[] Yu = new int[0];
    }

    internal static class Zz
    {
        internal const string Bq = "UUID";

        internal const string Bv = "data-x{0}";

        internal const string Eg = "Win32_BaseBoard";

        internal const string Fv = "</head>";

        internal const string In = "The page could not be parsed; its HTML was saved as {0}.html";

        internal const string Ju = "<html";

        internal const string Kq = "data-original";

        internal const string Ma = @"\s*{0}\s*=\s*[""']?{1}[""']?";

        internal const string Pb = "</html>";

        internal const string Rt = "<body";

        internal const string Ry = "SystemUUID";

        internal const string Sf = "</body>";

        internal const string Sk = "Win32_Processor";

        internal const string Tc = "ProcessorId";

        internal const string Vh = "SerialNumber";

        internal const string Vk = "{0}/logs/{1}.html";

        internal const string Vs = "ProcessorId";

        internal const string Vt = "data-src";

        internal const string Wz = "MotherboardSerialNumber";

        internal const string Xb = "<head";

        internal const string Ys = "v{0}";

        internal const string Zb = "Win32_ComputerSystemProduct";
    }

    internal static class Zzpo
    {
        internal const string Gn = "jp";
    }

    internal static class Zzso
    {
        internal const string H1 = "id=\"{0}\"";
    }
}

namespace Tool.Models
{
    internal static class Zcds
    {
        internal static int Q0 { get; set; }
    }

    internal static class Zmwk
    {
        internal static string[] W { get; set; } = new string[0];
    }
}
