/*
 * Holds a fixed table of language entries and maps a language's display text to the code a given
 * translation service uses. Gtc finds the entry whose Text matches according to IsEquals. It then
 * returns BaiduCode for TranslationService.Gl or GoogleCode for Gg, and fails with a message when
 * the entry is missing or its code is blank.
 */
using DwrUtility;
using System.Collections.Generic;

using Tool.Models;


namespace Tool.Common
{
  internal class TranslationLanguageCodes
  {
    internal static bool Gtc(string text, TranslationService tle, out string code, out string msg)
    {
      code = null;
      // Find returns the first match, so if a Text value appeared twice the earlier entry would
      // win.
      var m = Gtl(true).Find(p => p.Text.IsEquals(text));
      if (m == null)
      {
        msg = Ss.Tr.Format(text);
        return false;
      }

      if (tle == TranslationService.Gl)
      {
        if (m.BaiduCode.IsWhiteSpace())
        {
          msg = Ss.By.Format(m.Text);
          return false;
        }

        msg = null;
        code = m.BaiduCode;
        return true;
      }

      if (tle == TranslationService.Gg)
      {
        if (m.GoogleCode.IsWhiteSpace())
        {
          msg = Ss.By.Format(m.Text);
          return false;
        }

        msg = null;
        code = m.GoogleCode;
        return true;
      }

      // Any other service value fails with a null msg, so the caller gets false with no message.
      msg = null;
      return false;
    }
    /// <summary>
    /// A new list is built on each call, so changes a caller makes to it do not carry over.
    /// </summary>
    internal static List<TranslationLanguageEntry> Gtl(bool auto)
    {
      var list = new List<TranslationLanguageEntry>
      {
        new TranslationLanguageEntry(Uswx.Bs, Pokr.A, Pokr.A, Ufzx.H, Pokr.A, Zhh.U5, Zhh.U5, Jxkk.B1),
        new TranslationLanguageEntry(Ueoz.Qv, Zfii.Nm, Zfii.Nm, Zfii.Nm, Zfii.Nm, Ruar.R3, Umgq.F, Zfii.Nm),
        new TranslationLanguageEntry(Ppss.Ah, Teqy.V, Guqe.Q, Teqy.V, Teqy.V, string.Empty, string.Empty, Teqy.V),
        new TranslationLanguageEntry(Cusw.Z, Zzpo.Gn, Zzpo.Gn, Zzpo.Gn, Zzpo.Gn, Vop.R, Vop.R, Zzpo.Gn)
      };
      return list;
    }
  }
}
