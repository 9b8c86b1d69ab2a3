/*
 * Turns an MvxRestRequest into an HttpRequestMessage with the same verb, URI and headers, and adds
 * the JSON body when there is one. It sends the message on a shared HttpClient and decodes the
 * response text into T. Status codes are passed through unchecked, so BackendService.Send tells
 * success from refusal itself.
 */
namespace DravoVel
{
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using MvvmCross.Platform;
    using MvvmCross.Platform.Platform;
    using MvvmCross.Plugins.Network.Rest;

    /// <summary>
    /// Sends JSON requests over HttpClient; bodies and answers go through the registered
    /// IMvxJsonConverter.
    /// </summary>
    public class ModernJsonRestClient : IMvxJsonRestClient
    {
        /// <summary>
        /// One client serves all requests and reuses its connections. A request running longer than
        /// 30 seconds is cancelled with an exception, which Send reports as no_internet.
        /// </summary>
        static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public async Task<MvxDecodedRestResponse<T>> MakeRequestForAsync<T>(MvxRestRequest restRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            var converter = Mvx.Resolve<IMvxJsonConverter>();
            using (var message = new HttpRequestMessage(new HttpMethod(restRequest.Verb), restRequest.Uri))
            {
                foreach (var header in restRequest.Headers)
                {
                    // TryAddWithoutValidation skips format checks. It returns false for a header
                    // that cannot go on a request, and such a header is dropped without notice.
                    message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }

                if (restRequest.JsonBody != null)
                {
                    message.Content = new StringContent(converter.SerializeObject(restRequest.JsonBody), Encoding.UTF8, "application/json");
                }

                // Non-success responses do not throw, and the response is disposed once its text
                // has been read. ConfigureAwait(false) keeps the continuations off the caller's
                // context.
                using (var response = await _httpClient.SendAsync(message, cancellationToken).ConfigureAwait(false))
                {
                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // An empty body yields default(T) without calling the converter, which Send
                    // then sees as a null JToken.
                    return new MvxDecodedRestResponse<T>
                    {
                        StatusCode = response.StatusCode,
                        Result = string.IsNullOrEmpty(text) ? default(T) : converter.DeserializeObject<T>(text)
                    };
                }
            }
        }
    }
}
