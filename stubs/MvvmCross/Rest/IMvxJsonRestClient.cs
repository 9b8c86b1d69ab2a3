// Stand-in for MvvmCross's IMvxJsonRestClient: only the members the app calls.
using System.Threading;
using System.Threading.Tasks;

namespace MvvmCross.Plugins.Network.Rest
{
    public interface IMvxJsonRestClient
    {
        /// <summary>
        /// Sends the request and decodes the answer's JSON body as T, whatever its status code.
        /// </summary>
        Task<MvxDecodedRestResponse<T>> MakeRequestForAsync<T>(MvxRestRequest restRequest, CancellationToken cancellationToken = default(CancellationToken));
    }
}
