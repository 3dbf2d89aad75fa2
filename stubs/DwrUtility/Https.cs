// Stand-in for the maker's DwrUtility library, written from the program's calls.
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace DwrUtility.Https
{
    /// <summary>
    /// Posts a body as JSON to a path under the base URL and reads the JSON reply.
    /// </summary>
    public class HttpRequestBiz
    {
        public HttpRequestBiz(string baseUrl)
        {
            BaseUrl = baseUrl;
        }

        public string BaseUrl { get; }

        /// <summary>
        /// default when the server does not answer with success or sends no body.
        /// </summary>
        public async Task<TR> Exc<TR>(string path, object body)
        {
            using (var client = string.IsNullOrWhiteSpace(BaseUrl) ? new RestClient() : new RestClient(BaseUrl))
            {
                var request = new RestRequest(path ?? string.Empty, Method.Post);
                request.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);
                var response = await client.ExecuteAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessful || string.IsNullOrWhiteSpace(response.Content))
                {
                    return default;
                }
                return JsonConvert.DeserializeObject<TR>(response.Content);
            }
        }
    }
}

namespace DwrUtility
{
    public class HttBiz : Https.HttpRequestBiz
    {
        public HttBiz(string baseUrl) : base(baseUrl)
        {
        }
    }
}
