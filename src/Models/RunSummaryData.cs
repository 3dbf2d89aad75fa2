using Newtonsoft.Json;

namespace Tool.Models
{
    internal class RunSummaryData
    {
        internal string Tos()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
