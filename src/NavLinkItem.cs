using System;
using System.Security.Cryptography.X509Certificates;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>
    /// One link found in a page. NavigationPageTitleSetter.B returns only the Node of each.
    /// </summary>
    class NavLinkItem
    {
        public string Href { get; set; } // aタグのリンク要素
        public string Url { get; set; }
        public string Path { get; set; } // goth でエクスポートされるファイルのパス
        public string Xph { get; set; } // SEO パス
        public string Tph { get; set; } // タイトルサイト登録機能のパス ゴミ
        public int Part { get; set; }
        public int Btr { get; set; }
        public Guid Guid { get; set; }
        public int Line { get; set; } // html 開始行 行「0 オリジン」
        public int Lpn { get; set; } // text nullの場合 0 html の解析結果の文字列の行数
        public string Text { get; set; }
        public string Title { get; set; }
        public int Sort { get; set; }
        public HtmlNode Node { get; set; } // aタグの外側にある最も近いナビゲーション可能なタグ
    }
}
