using System.Text.RegularExpressions;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 空白链接去除工具
	/// </summary>
	internal class BlankLinkRemover
	{
		#region 配置
		private static readonly Regex Reg = new Regex(
				Tz.Ls,
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
		#endregion

		/// <summary>
		/// Runs only when Gv.A19 and Gv.E are both set; blank input comes back unchanged, otherwise
		/// every Tz.Ls match is removed.
		/// </summary>
		internal static string A(string s)
		{
			//未开启
			if(Gv.A19 == false)
			{
				return s;
			}

			if (Gv.E == false)
			{
				return s;
			}

			if (s.IsWhiteSpace())
			{
				return s;
			}

			return Reg.Replace(s, string.Empty);
		}
	}
}
