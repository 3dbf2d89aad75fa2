// Stand-in for the maker's DwrUtility library (its DwrRestSharp part), written from the program's calls.
using DwrUtility;
using DwrUtility.Web;
using RestSharp;

namespace DwrRestSharp
{
    public static class RestResponseExt
    {
        /// <summary>
        /// The kind comes from the Content-Type; when that says nothing and byUrl is set, from the
        /// extension of url. Anything unknown is DATA.
        /// </summary>
        public static FileTypeModel GetFileType(this RestResponse response, string url, bool byUrl)
        {
            var t = HttpFileTypeUtility.ByContentType(response?.ContentType);
            if (t == null && byUrl && !string.IsNullOrWhiteSpace(url))
            {
                t = HttpFileTypeUtility.ByUrl(url);
            }
            return new FileTypeModel { FileType = t ?? FileTypeEnum.DATA };
        }
    }
}
