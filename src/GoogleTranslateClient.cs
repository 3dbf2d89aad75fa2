/*
 * Translates one text into a target language by sending a JSON POST to a URL built from the key,
 * and reads a data.translations response. The constructor resolves a display language name to a
 * Google code through TranslationLanguageCodes.Gtc and throws if no code is found. G wraps the
 * text in a one-item list, calls Translate, and applies the static first-call gate held in Ck and
 * Msg. Translate sends every item, retries once, and writes each translation back onto the
 * matching item by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using RestSharp;
using Tool.Models;

namespace Tool.Common
{
  internal class GoogleTranslateClient : ITranslateClient
  {
    private string Key { get; }
    private string Target { get; }

    private string Lang { get; set; }

    /// <summary>
    /// Leaves Key, Target and Lang null.
    /// </summary>
    internal GoogleTranslateClient()
    {
    }

    internal GoogleTranslateClient(string b, string name)
    {
      Key = b;
      if (!TranslationLanguageCodes.Gtc(name, TranslationService.Gg, out var code, out var msg))
      {
        throw new Exception(Ss.Jk.Format(msg));
      }
      Target = code;
      Lang = code;
    }

    public string Gl()
    {
      return Lang;
    }

    public string To()
    {
      return Target;
    }

    /// <summary>
    /// Separate from the BaiduTranslateClient flags and shared by every GoogleTranslateClient; the first call's failure blocks all
    /// later calls the same way.
    /// </summary>
    private static bool? Ck { get; set; }

    private static string Msg { get; set; }

    public bool G(string text, out string result, out string msg)
    {
      if (Ck != null && !Ck.Value)
      {
        msg = Msg;
        result = text;
        return false;
      }

      try
      {
        var tq = new List<TranslationTextItem>()
        {
          new TranslationTextItem() { Text = text }
        };
        // The results come back through the same item objects, whose TransText Translate sets; the
        // list itself is not replaced.
        var good = Translate(ref tq, Target, Key, out msg);
        if (Ck == null)
        {
          if (!good)
          {
            Msg = msg;
          }
          Ck = good;
        }
        // On success the result is the first item's TransText; on a failed translation it is null,
        // while the exception path below returns the original text.
        result = good ? tq.FirstOrDefault()?.TransText : null;
        return good;
      }
      catch (Exception ex)
      {
        result = text;
        return Fail(So.Dj, out msg, ex);
      }

    }

    private static bool Translate(ref List<TranslationTextItem> tranTexts, string target, string key, out string msg, int times = 0)
    {
      // The key goes into the URL through the Ss.Yl template and is not sent in the body.
      string url = Ss.Yl.Format(key);
      var body = new TranslateApiRequest()
      {
        q = tranTexts.Select(p => p.Text).ToArray(),
        target = target
      };

      var client = new RestClient(new RestClientOptions(url) { UserAgent = string.Empty });
      var request = new RestRequest { Method = Method.Post };
      request.AddJsonBody(body);
      var response = client.Execute<TranslateApiResponse>(request);
      if (!response.IsSuccessful || response.Data == null || response.Data.data == null || !response.Data.data.translations.HasRow())
      {
        // times starts at 0, so there is exactly one retry after a 2000 ms sleep, and the second
        // failure is final.
        if (times < 1)
        {
          System.Threading.Thread.Sleep(2000);
          return Translate(ref tranTexts, target, key, out msg, times + 1);
        }

        // The raw response body is logged first. The message is then the API's error code and
        // message if the body parsed with an error object, and the generic Ss.Dj otherwise.
        Loh.Log(Xhql.A.Format(response.Content), null);
        if (response.Data?.error != null)
        {
          msg = Wfsf.A.Format(response.Data.error.code, response.Data.error.message);
          return false;
        }

        msg = Ss.Dj;
        return false;
      }

      var transTexts = response.Data.data.translations.Select(p => p.translatedText).ToList();
      // Translations are matched to inputs by position, so a count mismatch is treated as failure
      // rather than filling in a partial set.
      if (transTexts.Count != tranTexts.Count)
      {
        if (times < 1)
        {
          System.Threading.Thread.Sleep(2000);
          return Translate(ref tranTexts, target, key, out msg, times + 1);
        }

        msg =Ss.Qd;
        return false;
      }
      for (int i = 0; i < tranTexts.Count; i++)
      {
        tranTexts[i].TransText = transTexts[i];
      }
      msg = null;
      return true;
    }

    /// <summary>
    /// Same as the other clients' Fail, except that Ss.Xf is the first template argument.
    /// </summary>
    private static bool Fail(string a, out string msg, Exception b = null)
    {
      msg = So.If.Format(Ss.Xf, a);
      Loh.Log(msg, b);
      return false;
    }
  }
}
