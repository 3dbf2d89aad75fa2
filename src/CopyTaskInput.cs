using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    // 代码格式
    internal class CopyTaskInput
    { 
        #region 变量
        private static Ttdw Md { get; set; }
        private static List<string> Urls { get; set; }
        #endregion

        #region 业务方法
        /// <summary>
        /// 将控件的值赋值到UiData中；调用业务预处理
        /// </summary>
        /// <param name="md"></param>
        /// <param name="urls"></param>
        internal static void A(Ttdw md, List<string> urls)
        {
            // These run before the new values are stored, so they still see the previous ones
            // through B and C.
            OwnHostStripper.I();
            UrlHostRecorder.A();
            Md = md;
            Urls = urls;
        }
        internal static Ttdw B() { return Md; }
        internal static List<string> C() { return Urls; }
        #endregion
    }
}
