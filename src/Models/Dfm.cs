using Newtonsoft.Json;

namespace Tool.Models
{
    internal class Dfm
    {
        internal string Tos()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
