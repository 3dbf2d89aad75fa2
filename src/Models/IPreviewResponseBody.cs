namespace Tool.Models
{
    /// <summary>
    /// 响应内容
    /// </summary>
    internal interface IPreviewResponseBody
    {
        /// <summary>
        /// 状态码
        /// </summary>
        int C { get; set; }
    }
}
