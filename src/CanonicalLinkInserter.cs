using DwrUtility;
using Tool.Models;
namespace Tool.Common
{
    internal class CanonicalLinkInserter
    {
        #region Prop
        private static bool X { get; set; }
        private static CanonicalLinkMode Y { get; set; }
        private static string Z { get; set; }
        #endregion

        #region 讀取設定
        internal static void A(Ttdw m, string url)
        {
            // The literal 0 converts implicitly to CanonicalLinkMode, so Y starts at the enum's zero value.
            X=false;
            Y=0;
            Z=null;

            if(!Gv.A19){
                return;
            }

            Tdm e = SiteCopyHelper.Gtm(m, url, out bool ok);
            // A URL from SiteCopyHelper.Gtm takes precedence over m.E42.
            if(ok && e != null && e.U.HasValue()){
                X=true;
                Y=(CanonicalLinkMode)m.E41;
                Z=e.U;
                return;
            }
            if(m.E40){
                X=true;
                Y=(CanonicalLinkMode)m.E41;
                Z=m.E42;
            }
        }
        #endregion

        #region 處理HTML
        internal static string B(string html, string path)
        {
            if(!X){
                return html;
            }
            // With Y at 0, a page whose file name equals Qk.So is left unchanged.
            if(Y==0){
                if (CommonExtensions.Gfn(path).IsEquals(Qk.So))
                {
                    return html;
                }
            }

            string url = string.Format(Fs.Sr, Z, path);

            // Every occurrence of Fs.Rh is replaced. If there is none, the page is returned
            // unchanged.
            return html.Replace(Fs.Rh, string.Format(Fs.Ik, url));
        }
        #endregion
    }
}
