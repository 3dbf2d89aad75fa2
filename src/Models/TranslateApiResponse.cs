using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>
    /// 翻译接口的响应
    /// </summary>
    internal class TranslateApiResponse
    {
        public TranslateApiData data { get; set; }

        public TranslateApiError error { get; set; }

        internal class TranslateApiData
        {
            public List<Tr> translations { get; set; }
        }

        internal class Tr
        {
            public string translatedText { get; set; }
        }

        internal class TranslateApiError
        {
            public int code { get; set; }

            public string message { get; set; }
        }
    }
}
