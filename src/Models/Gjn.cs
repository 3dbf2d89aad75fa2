using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>
    /// 翻译接口的响应
    /// </summary>
    internal class Gjn
    {
        public Dt data { get; set; }

        public Er error { get; set; }

        internal class Dt
        {
            public List<Tr> translations { get; set; }
        }

        internal class Tr
        {
            public string translatedText { get; set; }
        }

        internal class Er
        {
            public int code { get; set; }

            public string message { get; set; }
        }
    }
}
