using System.Collections.Generic;
using System.Linq;
using System.Text;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// 将内容中指定内容转换为 连接协议 //或者 https://
	/// </summary>
	internal class AttributeValueScanner
	{
		/// <summary>
		/// Collects the value after each occurrence of k. The key must be preceded by an Lc
		/// character (only Lcc characters between) and followed by Rcc characters and then an Rc
		/// character. Blank s or k gives an empty list.
		/// </summary>
		internal static List<string> A(string s,string k,AttributeScanOptions pm)
		{
			var list = new List<string>();
			if(s.IsWhiteSpace() || k.IsWhiteSpace())
			{
				return list;
			}

			var m = new AttributeScanState()
			{
				Chars = s.ToCharArray(),
				Keys = k.ToCharArray(),
				Lc = Tz.Mn.ToCharArray(),
				Lcc = Tz.Jv.ToCharArray(),
				Rc = Tz.Wa.ToCharArray(),
				Rcc = Tz.Cf.ToCharArray(),
				Rc2 = Tz.Jx.ToCharArray(),
				A1 = Tz.Vc.ToCharArray(),
				A2 = Tz.Gn.ToCharArray(),
				B1 = Tz.Oh.ToCharArray(),
				Gr = pm.Gr,
				Du = pm.Du,
			};

			for (var i = 0;i < m.Chars.Length;i++)
			{
				var flag1 = B(m,i);
				// A key at index 0 is skipped because C needs a preceding character.
				if(i == 0 || flag1 == false)
				{
					continue;
				}

				if(C(m,i) == false)
				{
					continue;
				}

				var flag3 = D1(m,i,out var j);
				if(flag3 == false)
				{
					continue;
				}

				var flag4 = D2(m,j,out var vals,out j);
				if(flag4 == false)
				{
					continue;
				}

				//避免重复计算 直接到最后的地址
				i = j;

				// Du decodes the value after the Gr replacement has been applied.
				if (m.Gr)
				{
					vals = vals.Replace(Ahzc.I4, Eben.Mq);
				}

				if (m.Du)
				{
					vals = vals.UnicodeToString();
				}

				list.Add(vals);

			}

			return list;
		}

		/// <summary>
		/// 读取属性值 iframe src
		/// </summary>
		/// <param name="r"></param>
		/// <param name="i"></param>
		/// <param name="val"></param>
		/// <param name="ps"></param>
		/// <returns></returns>
		private static bool D2(AttributeScanState r, int i, out string val, out int ps)
		{
			// Leading A1 characters are skipped and an A2 character aborts. A double quote or
			// Zte.T opens a quoted value; anything else starts an unquoted value that ends at a B1
			// character.
			var sb = new StringBuilder();
			var one = new AttributeQuoteState()
			{
				Start = false,
				Type = 0
			};

			var flag = false;

			var j = i;
			for (;j < r.Chars.Length;j++)
			{
				if (one.Start == false)
				{
					//找到结束属性的单双引号 或其他
					var flag1 = D2A(r, j, one, out var @add);
					// Leaves flag false, so the whole occurrence is rejected.
					if (flag1 == false)
					{
						break;
					}

					if (@add)
					{
						sb.Append(r.Chars[j]);
					}
				}
				else
				{
					if (one.Type == 1)
					{
						//判断转义
						if (r.Chars[j] == '"' && r.Chars[j - 1] != Fdi.R)
						{
							flag = true;
							break;
						}
					}
					else if (one.Type == 2)
					{
						//判断转义
						if (r.Chars[j] == Zte.T && r.Chars[j - 1] != Fdi.R)
						{
							flag = true;
							break;
						}
					}
					else
					{
						if (r.B1.Contains(r.Chars[j]))
						{
							flag = true;
							break;
						}
					}

					sb.Append(r.Chars[j]);
				}
			}

			// Escapes inside quoted values are replaced after reading; unquoted values are kept as
			// read.
			if (one.Type == 1)
			{
				val = sb.ToString().Replace(Htr.Ka, Kzur.M);
			}
			else if (one.Type == 2)
			{
				val = sb.ToString().Replace(Ippp.T, Mmb.F);
			}
			else
			{
				val = sb.ToString();
			}

			// ps is where reading stopped; if the value never closed, flag is false.
			ps = j;
			return flag;
		}

		/// <summary>
		/// 是否是A属性开始
		/// </summary>
		/// <param name="r"></param>
		/// <param name="j"></param>
		/// <param name="g"></param>
		/// <param name="add"></param>
		/// <returns></returns>
		private static bool D2A(AttributeScanState r,int j,AttributeQuoteState g,out bool add)
		{
			add = false;
			//空白
			if (r.A1.Contains(r.Chars[j]))
			{
				return true;
			}

			//路由
			if (r.A2.Contains(r.Chars[j]))
			{
				return false;
			}

			if (r.Chars[j] == '"')
			{
				g.Type = 1;
			}
			else if (r.Chars[j] == Zte.T)
			{
				g.Type = 2;
			}
			else
			{
				//直到空格
				add = true;
				g.Type = 3;
			}

			g.Start = true;
			return true;
		}

		/// <summary>
		/// 判断结束标签  + 可空格 + =
		/// </summary>
		/// <param name="r"></param>
		/// <param name="i"></param>
		private static bool D1(AttributeScanState r, int i, out int ps)
		{
			// Starting right after the key, only Rcc characters may appear before the Rc
			// character; ps is the index just past it.
			ps = 0;
			//直到等于号
			var flag = true;
			for (var j = i + r.Keys.Length; j <r.Chars.Length; j++)
			{
				if (r.Rc.Contains(r.Chars[j]))
				{
					ps = j + 1;
					break;
				}

				//归属空格之后
				if (r.Rcc.Contains(r.Chars[j]) == false)
				{
					flag = false;
					break;
				}
			}

			return flag;
		}

		/// <summary>
		/// 判断开始标签 > + 可空格
		/// </summary>
		/// <param name="r"></param>
		/// <param name="i"></param>
		/// <returns></returns>
		private static bool C(AttributeScanState r,int i)
		{
			// Walks back from i - 1 over Lcc characters; returns true only if an Lc character is
			// reached first.
			var flag = false;
			//倒序判断
			for (var j = i - 1;j >= 0;j--)
			{
				if (r.Lc.Contains(r.Chars[j]))
				{
					flag = true;
					break;
				}

				//只有空格 找到 小于号/例如》算了
				if (r.Lcc.Contains(r.Chars[j]) == false)
				{
					break;
				}
			}

			return flag;
		}

		/// <summary>
		/// 判断情况
		/// </summary>
		/// <param name="r"></param>
		/// <returns></returns>
		private static bool B(AttributeScanState r, int i)
		{
			// True when every character of Keys matches Chars from i; false if Chars ends first.
			if(r.Chars[i] != r.Keys[0])
			{
				return false;
			}

			//后面的字段 为所指定的
			var flag = true;
			for (var j = 1; j < r.Keys.Length; j++)
			{
				//暴力处理
				//素材无需完整 只需要iframe src
				if(r.Keys.Length == j)
				{
					break;
				}

				var s = i + j;
				if (s == r.Chars.Length)
				{
					flag = false;
					break;
				}

				if (r.Chars[s] != r.Keys[j])
				{
					flag = false;
					break;
				}
			}

			return flag;
		}
	}
}
