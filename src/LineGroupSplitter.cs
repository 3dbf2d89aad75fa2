/*
 * Splits text into groups of a fixed number of consecutive items, skipping a fixed number of items
 * between groups, and joins groups back the same way. G is the group size and R the count of
 * separator items. Tm parses, Ts writes, and Fs runs both in turn.
 */
namespace Tool.Common
{
    using DwrUtility;
    using System.Collections.Generic;
    using System.Linq;
    using Tool.Models;

    internal class LineGroupSplitter
    {
        #region 变量

        private int G { get; set; }

        private int R { get; set; }

        #endregion 变量

        #region 初始化

        internal LineGroupSplitter(int g, int r)
        {
            this.G = g;
            this.R = r;
        }

        #endregion 初始化

        #region 方法

        internal string Fs(string s, out List<string> msgs)
        {
            return this.Ts(this.Tm(s, out msgs));
        }

        internal List<string[]> Tm(string s, out List<string> msgs)
        {
            msgs = new List<string>();
            if (s.IsWhiteSpace())
            {
                return null;
            }
            // r is the offset of a group's last item from its first.
            int r = this.G - 1;
            List<string[]> rs = new List<string[]>();
            string[] strs = s.Split(Ver.K);
            int num = 0;
            for (int i = 0; i < strs.Length; i++)
            {
                num++;
                // A trailing group that is too short adds one message with its 1-based group
                // number and stops parsing; groups read before it are kept.
                if (i + r >= strs.Length)
                {
                    string msg = string.Format(So.Mu, num);
                    msgs.Add(msg);
                    break;
                }
                string[] rt = new string[this.G];
                for (int m = 0; m < this.G; m++)
                {
                    rt[m] = strs[i + m];
                }
                rs.Add(rt);
                // Skips past the group and R separators. With the loop's own i++, the next group
                // starts G + R items later; with G 2 and R 1, groups start at items 0, 3 and 6.
                // Separator contents are never checked.
                i = i + r + this.R;
            }
            if (rs.Count == 0)
            {
                return null;
            }
            return rs;
        }

        internal string Ts(List<string[]> rs)
        {
            // Null or empty input gives an empty string.
            if (!rs.HasRow())
            {
                return "";
            }
            string th = Oulf.S;
            List<string> list = new List<string>();
            foreach (string[] l1 in rs)
            {
                // Each group is followed by R separators, and groups are then joined with the same
                // separator. For example, with G 2 and R 1, [A,B],[C,D] gives A, B, empty, C, D,
                // empty, joined by Oulf.S.
                string ls = string.Join(th, l1);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ls);
                for (int i = 0; i < this.R; i++)
                {
                    sb.Append(th);
                }
                list.Add(sb.ToString());
            }
            return string.Join(th, list);
        }

        #endregion 方法
    }
}
