using System.Collections.Generic;

namespace Tool.Models
{
    internal class BaiduTranslateResponse
    {
        public int error_code { get; set; } = 52000;
        public string error_msg { get; set; }
        public List<Tr> trans_result { get; set; }

        internal class Tr
        {
            public string dst { get; set; }
        }
    }
}
