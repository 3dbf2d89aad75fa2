using Tool.Models;
using System;
using DwrUtility;

namespace Tool.Common
{
    internal class ResponseHeaderSetter
    {
        /// <summary>
        /// 构建 Content-Type
        /// </summary>
        /// <param name="res"></param>
        /// <param name="mv"></param>
        /// <param name="md"></param>
        internal static void Ct(ref PreviewResponse res, DirectoryExpressionRule mv, string md)
        {
            if (mv.C != null)
            {
                if (mv.C.TryGetValue(md, out string kc))
                {
                    res.A.Add(new KeyValue(Uas.I, kc));
                    return;
                }
                else
                {
                    if (mv.D != null)
                    {
                        res.A.Add(new KeyValue(Uas.I, mv.D));
                        return;
                    }
                }
            }
            else
            {
                if (mv.D != null)
                {
                    res.A.Add(new KeyValue(Uas.I, mv.D));
                }
            }
        }

        internal static void Sc(ref PreviewResponse res,ref ExpressionFileBody resb, DirectoryExpressionRule mv, string md)
        {
            if (!mv.G.HasRow())
            {
                return;
            }
            if (mv.G.TryGetValue(string.Empty, out int kc))
            {
                resb.C = kc;
                return;
            }
            if (mv.G.TryGetValue(md, out int kcm))
            {
                resb.C = kcm;
            }
        }

        internal static void Rd(ref PreviewResponse res, ref ExpressionFileBody resb, DirectoryExpressionRule mv, string md)
        {
            if (!mv.E.HasRow())
            {
                return;
            }
            if(mv.E.TryGetValue(md, out LocationHeaderRule kvc)){
                Rcl(ref res,ref resb,kvc);
            }
        }

        private static void Rcl(ref PreviewResponse res,ref ExpressionFileBody resb,LocationHeaderRule d){
            res.A.Add(new KeyValue(Vydde.Hx,d.B));
            if (d.A > 0)
            {
                resb.C = d.A;
            }
        }
    }
}
