using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    class Eqkh
    {
        public NavLinkItem M { get; set; } // コピー。同じ参照を持つ NavLinkItem オブジェクトはデータが同じである。
        public string Xl { get; set; } // 抽出ラベル名
        public int Index { get; set; } // 抽出ラベルインデックス
    }

    /// <summary>
    /// Groups the NavLinkItem entries that share one Part and Tph.
    /// </summary>
    class Rrsp
    {
        public int Part { get; set; }
        public string Tph { get; set; }
        public List<NavLinkItem> Rs { get; set; }
        public int H { get; set; } = 999; // ここでは無効フラグを表す。抽出番号 有効 0 オリジン
    }
}
