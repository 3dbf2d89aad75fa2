/*
 * Derives names for output folders. Rcc strips pattern matches and edge characters from text, and
 * Gdn prefixes a domain according to the E.G9 mode. Gsd picks a folder name under E.D4 that does
 * not exist yet and records it in a file, so a later run can reuse it. Gtd builds a target path
 * whose numbering, or random name, also depends on E.G9.
 */
using DwrUtility;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Tool.Common
{
    internal class OutputFolderNamer
    {
        private static readonly Regex Ccr = new Regex(Ro.Se, TextMatchOptions.Sic);
        internal static string Rcc(string a)
        {
            if (a.IsWhiteSpace())
            {
                return "";
            }
            // Removes every match of Ccr, then trims Osn.Tx, Nlc.H and Ver.K characters from both
            // ends.
            return Ccr.Replace(a, "").Trim(new char[] { Osn.Tx, Nlc.H, Ver.K });
        }
        internal static string Gdn(string domain)
        {
            string fo;
            // Modes with no case here, such as 7 or 9, fall through to the Qk.Bi prefix.
            switch (E.G9)
            {
                case 1:
                    fo = Qk.Ee;
                    break;
                case 2:
                    fo = Qk.Py;
                    break;
                case 3:
                    fo = Wa.Dn;
                    break;
                case 4:
                    fo = Wa.Df;
                    break;
                case 5:
                    fo = Nz.Eh;
                    break;
                case 17:
                    fo = Pmcm.W;
                    break;
                case 6:
                    fo = Nz.Gd;
                    break;
                case 8:
                    fo = Nz.Ok;
                    break;
                case 13:
                    fo = Tw.Pe;
                    break;
                case 14:
                    fo = So.Sf;
                    break;
                case 16:
                    fo = Ejbv.Cb;
                    break;
                case 18:
                    fo = Kgsn.Ag;
                    break;

                default:
                    fo = Qk.Bi;
                    break;
            }
            return string.Format(Tijr.R, fo, CommonExtensions.Teic(domain));
        }

        internal static string Gsd(string dir)
        {
            string str;
            // path is a record file holding the last chosen name, keyed by E.D5 and Ind.B. Its
            // directory is created first, so the write below does not fail for a missing folder.
            string path = string.Format(Tz.Py, E.D5, Ind.B);
            path.CreateDirByFilePath();
            // The recorded name is reused only when the switch is on and that folder still exists;
            // otherwise a fresh name is chosen and the record is overwritten.
            if (FolderReuseSwitch.G() && File.Exists(path))
            {
                str = File.ReadAllText(path, Encoding.UTF8);
                if (Directory.Exists(string.Format(Kuk.Z, CommonExtensions.Tes(E.D4), str)))
                {
                    return str;
                }
            }
            int num = 1;
            string destDir = string.Format(Kuk.Z, CommonExtensions.Tes(E.D4), dir);
            // Probing starts with the bare name, then counts from 2. For example, if dir and its 2
            // variant both exist, num ends at 3.
            while (Directory.Exists(destDir))
            {
                num++;
                destDir = string.Format(Bwe.Y, CommonExtensions.Tes(E.D4), dir, num);
            }
            // The bare dir is kept when it was free, so only a collision adds a number.
            str = num != 1 ? string.Format(Tijr.R, dir, num) : dir;

            if (File.Exists(path))
            {
                FileHelper.DeleteFile(path, true);
            }
            File.WriteAllText(path, str, Encoding.UTF8);
            return str;
        }

        internal static string Gtd(string dir)
        {
            string destDir = string.Format(Cotq.U5, Wa.Bx, Eb.Fp, dir);
            switch (E.G9)
            {
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 8:
                case 13:
                case 14:
                case 16:
                case 17:
                case 18:
                    {
                        return destDir;
                    }
                case 2:
                    {
                        // Mode 2 always numbers its result, starting at 1 and counting up past
                        // each existing folder under E.D5.
                        int dar = 1;
                        string des = string.Format(Pwuh.Xn, E.D5, destDir, dar);
                        while (Directory.Exists(des))
                        {
                            dar++;
                            des = string.Format(Pwuh.Xn, E.D5, destDir, dar);
                        }
                        return string.Format(Tijr.R, destDir, dar);
                    }

                default:
                    {
                        // Any other mode gets a fresh GUID string in the Baf.He format, with no
                        // existence check.
                        return Guid.NewGuid().ToString(Baf.He);
                    }

            }

        }
    }
}
