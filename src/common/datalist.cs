/*
 * Wraps a server reply: code and msg, plus raw data that getdatalist converts to a typed list.
 * Null data, as on failed requests, throws there.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace dalralia.common
{
    public class datalist
    {
        public string code { get; set; }
        public string msg { get; set; }
        public JToken data { get; set; }

        public List<T> getdatalist<T>()
        {
            return data.ToObject<List<T>>();
        }
    }
}
