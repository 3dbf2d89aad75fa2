using System;

namespace Tool.Common
{
    /// <summary>
    /// 左侧停止符
    /// </summary>
    internal static class Dnrp
    {
        /// <summary>
        /// 根据右侧找到的停止符 返回左侧的停止符判断
        /// 引号只与同一引号成对；右括号时左括号或引号停止；其余时空白、=、引号、(、&gt;、, 停止
        /// </summary>
        internal static Func<char, bool> A(char r)
        {
            switch (r)
            {
                case '"':
                    return c => c == '"';
                case '\'':
                    return c => c == '\'';
                case ')':
                    return c => c == '(' || c == '"' || c == '\'';
                default:
                    return c => char.IsWhiteSpace(c) || c == '=' || c == '"' || c == '\'' || c == '(' || c == '>' || c == ',';
            }
        }
    }
}
