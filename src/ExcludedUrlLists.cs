using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using Tool.Models;

namespace Tool.Common;

internal class ExcludedUrlLists
{
    private static List<string> S
    {
        get;
        set;
    }

    /// <summary>
    /// The list is split from the resource once and then reused. Blank entries and entries starting
    /// with Vjg.R are dropped.
    /// </summary>
    private static List<string> Sw()
    {
        if (S != null)
        {
            return S;
        }
        S = Resources.ExcUrlPre.Split(new char[2] { Nlc.H, Ver.K }, TextMatchOptions.Ree)
            .Where(p => p.HasValue() && !p.IsStartsWith(Vjg.R))
            .ToList();
        return S;
    }

    private static List<string> W
    {
        get;
        set;
    }

    /// <summary>
    /// This is built the same way as Sw, from ExcUrlMatch, and cached in W.
    /// </summary>
    private static List<string> Wc()
    {
        if (W != null)
        {
            return W;
        }
        W = Resources.ExcUrlMatch.Split(new char[2] { Nlc.H, Ver.K }, TextMatchOptions.Ree)
            .Where(p => p.HasValue() && !p.IsStartsWith(Vjg.R))
            .ToList();
        return W;
    }
}
