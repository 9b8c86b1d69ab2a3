// Stand-in for MvvmCross's MvxDecodedRestResponse: only the members the app reads.
using System.Net;

namespace MvvmCross.Plugins.Network.Rest
{
    public class MvxDecodedRestResponse<T>
    {
        public HttpStatusCode StatusCode { get; set; }
        public T Result { get; set; }
    }
}
