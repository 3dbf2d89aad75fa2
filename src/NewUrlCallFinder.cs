using DwrUtility;
using DwrUtility.Agorithm;
using System.Collections.Generic;

namespace Tool.Common
{
	internal class NewUrlCallFinder
	{
		/// <summary>
		/// Finds each block that starts with Eycc.Ae, then optional whitespace, Nnqn.C, optional
		/// whitespace and Ztay.C. Each match runs from the Eycc.Ae position through the Mvgi.Vq
		/// that brings depth back to zero.
		/// </summary>
		internal static List<PositionKeywordModel<T>> A<T>(string code)
		{
			List<PositionKeywordModel<T>> list = new List<PositionKeywordModel<T>>();
			int i = 0;
			while (i < code.Length)
			{
				i = code.IndexOf(Eycc.Ae, i, System.StringComparison.Ordinal);
				if (i == -1)
				{
					break;
				}
				int start = i;
				// This assumes Eycc.Ae is three characters long.
				i += 3;
				for (; i < code.Length && char.IsWhiteSpace(code[i]); i++)
				{
				}
				if (i + 3 >= code.Length || !(code.Substring(i, 3) == Nnqn.C))
				{
					// A partial match is dropped, and the search goes on from where this attempt
					// stopped.
					continue;
				}
				i += 3;
				for (; i < code.Length && char.IsWhiteSpace(code[i]); i++)
				{
				}
				if (i >= code.Length || code[i] != Ztay.C)
				{
					continue;
				}
				int position = start;
				int depth = 0;
				bool inQuote = false;
				char quote = Kvjp.Gc;
				// The first character seen here is the opener, so depth starts at 1. Characters
				// inside quotes never change depth. A block that is never closed adds nothing.
				for (; i < code.Length; i++)
				{
					char ch = code[i];
					if (inQuote)
					{
						if (ch == quote)
						{
							inQuote = false;
						}
					}
					else if (ch == Zbs.Rw || ch == Jqbxs.F || ch == Mafe.Y)
					{
						inQuote = true;
						quote = ch;
					}
					else if (ch == Ztay.C)
					{
						depth++;
					}
					else
					{
						if (ch != Mvgi.Vq)
						{
							continue;
						}
						depth--;
						if (depth == 0)
						{
							PositionKeywordModel<T> item = new PositionKeywordModel<T>
							{
								Position = position,
								Keyword = code.Substring(position, i - position + 1)
							};
							list.Add(item);
							break;
						}
					}
				}
			}
			return list;
		}
	}
}
