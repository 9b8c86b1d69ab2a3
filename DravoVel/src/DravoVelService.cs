namespace DravoVel
{
    using System;
    using System.Threading.Tasks;
    using DravoVel.Core.Models;
    using MvvmCross.Plugins.Network.Rest;

    /// <summary>
    /// Fetches the token that the account web pages take; wrong credentials answer success false.
    /// </summary>
    public class DravoVelService : IDravoVelService
    {
        IMvxJsonRestClient _restClient;

        public DravoVelService(IMvxJsonRestClient restClient)
        {
            _restClient = restClient;
        }

        public async Task GetAuthenticationToken(AuthenticateModel model, Action<Result<AuthenticationResult>> result)
        {
            result(await BackendService.Send<AuthenticationResult>(_restClient, "POST", "token", model, null));
        }
    }
}
