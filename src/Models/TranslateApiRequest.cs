namespace Tool.Models
{
    /// <summary>
    /// 翻译接口的请求
    /// </summary>
    internal class TranslateApiRequest
    {
        public string[] q { get; set; }

        public string target { get; set; }
    }
}
