/*
 * Splits a list of resources into those still to be fetched and those already recorded in a
 * DownloadResumeRecords, copying the recorded results onto the items it skips. Each item's
 * ObjectUrl is converted and checked against Ers first, then against Mps. Only an accepted Mps hit
 * goes into renders. An accepted Ers hit is marked down but placed in neither list.
 */
using System.Collections.Generic;
using DwrUtility;
using Tool.Models;

namespace Tool.Common
{

    internal static class DownloadedFilter
    {
        /// <summary>
        /// 过滤已经下载的文件
        /// </summary>
        /// <param name="lists"></param>
        /// <param name="dym"></param>
        /// <param name="renders"></param>
        /// <returns></returns>
        internal static List<T> ExcludeDownloaded<T>(this List<T> lists, DownloadResumeRecords dym, out List<T> renders)
            where T : class, ICopiedResource
        {
            // dym.Msg is called once here and once after the scan, bracketing the filtering work.
            dym.Msg(Dozt.D);
            renders = new List<T>();
            var notRenders = new List<T>();
          
            // With both record maps empty nothing can match, so every item is returned as still to
            // download and renders stays empty.
            if (dym.Mps.Count == 0 && dym.Ers.Count == 0)
            {
                notRenders.AddRange(lists);
            }
            else
            {
                foreach (var item in lists)
                {
                    var url = item.ObjectUrl;
                    // Lookups use the WaybackCleaner.D form of the URL, so keys in Ers and Mps must be
                    // stored in that same form.
                    url = WaybackCleaner.D(url);
                    // An Ers entry takes precedence over Mps. If it is non-null and
                    // AcceptedStatusCodes.B accepts its status, the item only receives the status
                    // and IsDown, and is left out of both output lists.
                    if (dym.Ers.TryGetValue(url, out var ur) && ur != null && AcceptedStatusCodes.B(ur.HttpStatusCode))
                    {
                        item.HttpStatusCode = ur.HttpStatusCode;
                        item.IsDown = true;

                    }
                    else if (dym.Mps.TryGetValue(url, out var lp) && lp != null && AcceptedStatusCodes.C(lp.StatusCode))
                    {
                        // Copies the saved temp file, content type, naming data and status, so the
                        // item carries the earlier download's result.
                        item.IsDown = true;
                        item.TempFilePath = lp.TempPathName;
                        item.TempFileName = lp.TempFileName;
                        item.ContentType = lp.ContentType;
                        item.FileExtensionName = lp.FileExtensionName;
                        item.FileCustomType = lp.FileCustomType;
                        item.ResUrl = lp.ResUrl;
                        item.FileHeaderName = lp.FileHeaderName;
                        item.HttpStatusCode = lp.StatusCode;
                        item.Ec = lp.Ec;

                        renders.Add(item);
                    }
                    else
                    {
                        // Items with no entry, a null entry, or a status that is not accepted are
                        // treated as still needing a download.
                        notRenders.Add(item);
                    }
                }
            }
            dym.Msg(Oig.N3);
            // The return value is the to-download list; the reused items come back through
            // renders.
            return notRenders;
        }
    }
}
