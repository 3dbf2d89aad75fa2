/*
 * Translates one text through a signed form POST to a translation HTTP API, and hands back the
 * original text whenever the call fails. The constructor stores the credentials and language pair
 * and turns ver into a millisecond value Ms. G is the entry point: it checks the static Ck and Msg
 * first, then calls Translate. Translate signs the request with an MD5 hash, retries on error code
 * 52001, and sends each failure through Fail, which formats and logs the message.
 */
using System;
using RestSharp;
// ReSharper disable once CheckNamespace

using DwrUtility;

using Tool.Models;

namespace Tool.Common
{
  internal class BaiduTranslateClient : ITranslateClient
  {
    private string AppId { get; }
    private string SecretKey { get; }

    private string From { get; set; }

    private string Target { get; set; }

    private string Lg { get; set; }

    internal int Ms { get; set; }

    internal BaiduTranslateClient(string a, string b, TranslationLanguagePair lge, int ver = 1)
    {
      AppId = a;
      SecretKey = b;
      From = lge.Fm;
      Target = lge.Tm;
      Lg = lge.Tm;
      Ms = GetMs(ver);
    }

    public string Gl()
    {
      return Lg;
    }

    public string To()
    {
      return Target;
    }

    /// <summary>
    /// Maps ver 1, 2 and 3 to 1000, 100 and 10 ms; any other value, including 0 or a negative
    /// number, falls back to 1000.
    /// </summary>
    private static int GetMs(int ver)
    {
      switch (ver)
      {
        case 1:
          return 1000;
        case 2:
          return 100;
        case 3:
          return 10;
        default:
          return 1000;
      }
    }

    /// <summary>
    /// Ck and Msg are static, shared by every BaiduTranslateClient. The first call's outcome sticks: after a first
    /// failure every later G returns the text unchanged with the stored message and sends nothing.
    /// An exception in G leaves Ck unset.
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
        var good = Translate(text, From, Target, 1, out result, out msg);
        // Only the first call that completes without throwing sets Ck, so later successes or
        // failures never change the stored outcome.
        if (Ck == null)
        {
          if (!good)
          {
            Msg = msg;
          }
          Ck = good;
        }

        return good;
      }
      catch (Exception ex)
      {
        result = text;
        return Fail(So.Dj, out msg, ex);
      }
    }

    private bool Translate(string text, string from, string to, int next, out string result, out string msg)
    {
      // The current tick count is the salt, so each call, including each retry, is signed with a
      // fresh value.
      string sro = DateTime.Now.Ticks.ToString();
      // The signature is the lowercase MD5 hex of AppId, text, salt and SecretKey joined in that
      // order; a different order or casing gives a different signature.
      string sl = (AppId + text + sro + SecretKey).ToMd5().ToLower();
      var client = new RestClient(new RestClientOptions(Ro.Dt) { UserAgent = string.Empty });
      var request = new RestRequest { Method = Method.Post };
      request.AddHeader(Wrja.Td, So.Qm);
      request.AddParameter(Ro.Rm, text);
      request.AddParameter(Ro.El, from);
      request.AddParameter(Ro.Mh, to);
      request.AddParameter(Ro.Ed, AppId);
      request.AddParameter(Ro.Uk, sro);
      request.AddParameter(Ro.Js, sl);
      var response = client.Execute(request);
      if (!response.IsSuccessful || response.Content.IsWhiteSpace())
      {
        result = text;
        return Fail(So.Ez, out msg);
      }
      try
      {
        var data = response.Content.Tod<BaiduTranslateResponse>();
        if (data == null)
        {
          result = text;
          return Fail(So.Wm, out msg);
        }

        if (data.error_code != 52000)
        {
          if (data.error_code == 52001)//接口繁忙，立即重试
          {
            // G passes next as 1, so requests are made with next = 1, 2, 3 and 4: four attempts in
            // all with no delay between them, after which the busy code is reported like any other
            // error.
            next++;
            if (next < 5)
            {
              return Translate(text, from, to, next, out result, out msg);
            }
          }
          result = text;
          return Fail(So.Yq.Format(data.error_code, data.error_msg), out msg);
        }

        if (!data.trans_result.HasRow())
        {
          result = text;
          return Fail(So.Fq, out msg);
        }

        msg = null;
        // Only the first trans_result entry is used; any further entries are ignored.
        result = data.trans_result[0].dst;
        return true;
      }
      catch (Exception ex)
      {
        result = text;
        return Fail(So.Cc, out msg, ex);
      }
    }

    /// <summary>
    /// Puts the reason a into the So.If template after Ro.Xe, logs it with the optional exception,
    /// and always returns false so callers can return its result directly.
    /// </summary>
    private static bool Fail(string a, out string msg, Exception b = null)
    {
      msg = So.If.Format(Ro.Xe, a);
      Loh.Log(msg, b);
      return false;
    }
  }
}
