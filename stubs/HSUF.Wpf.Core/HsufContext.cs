// Stand-in for the host framework: its context, whose API handler sends each request to the
// replacement back-end server and whose dictionary answers from that server's system dictionary.
using BackEnd;
using HSUCF.Communication;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Sdk;

namespace HSUF.Framework
{
    public static class HsufContext
    {
        private static readonly ReplacementServer server = new ReplacementServer();
        private static readonly ApiHandler apiHandler = new ApiHandler(server);
        private static readonly UfcDictionary ufcDic = new UfcDictionary(server);

        public static ApiHandler ApiHandler
        {
            get { return apiHandler; }
        }

        public static UfcDictionary UfcDic
        {
            get { return ufcDic; }
        }
    }

    public class ApiHandler
    {
        private readonly ReplacementServer server;

        public ApiHandler(ReplacementServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Sends the function number and the packed fields, and parses each answered row into a
        /// new response; a refused call throws with the server's text.
        /// </summary>
        public TResponse Execute<TResponse>(IRequest<TResponse> request) where TResponse : IResponse, new()
        {
            var packer = new T2Packer();
            request.InitParams(packer);
            var response = new TResponse();
            foreach (var row in server.Call(request.FunctionNo, packer.Fields))
            {
                response.Parser(new T2UnPacker(row));
            }
            return response;
        }
    }

    public class UfcDictionary
    {
        private readonly ReplacementServer server;

        public UfcDictionary(ReplacementServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Returns null for a code the entry does not hold.
        /// </summary>
        public UfcDictionaryItem GetSysDictionaryByDictEntry(string dictEntry, string subEntry)
        {
            string prompt = server.GetDictPrompt(dictEntry, subEntry);
            return prompt == null ? null : new UfcDictionaryItem { DictPrompt = prompt };
        }
    }
}

namespace HSUF.Framework.Models.LocalStorage
{
    public class UfcDictionaryItem
    {
        public string DictPrompt { get; set; }
    }
}
