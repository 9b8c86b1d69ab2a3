/*
 * Plain data classes for the backend's request and response bodies, holding properties only. The
 * property names are lower case to match the wire names, so a serializer that maps property names
 * to fields reads and writes them unchanged.
 */
namespace DravoVel.Core.Models
{
    // The backend's JSON messages; field names are the wire names.

    public class AuthenticateModel
    {
        /// <summary>
        /// The parameterless constructor lets a deserializer create the object before it sets the
        /// properties.
        /// </summary>
        public AuthenticateModel()
        {
        }

        public AuthenticateModel(string user, string password, string type)
        {
            this.user = user;
            this.password = password;
            this.type = type;
        }

        public string user { get; set; }
        public string password { get; set; }
        public string type { get; set; }
    }

    public class AuthenticationResult
    {
        public bool success { get; set; }
        public string token { get; set; }
    }

    public class CreateAccountModel
    {
        public string email { get; set; }
        public string gsm { get; set; }
        public string password { get; set; }
        public string callerid { get; set; }
    }

    public class CreateAccountResponse
    {
        public string customernumber { get; set; }
    }

    public class AuthAccountModel
    {
        public string email { get; set; }
        public string password { get; set; }
    }

    public class LoginAccountResponse
    {
        public string customernumber { get; set; }
    }

    public class ProvisioningResponse
    {
        /// <summary>
        /// Provisioning nests its values under items, and those values match ConfigureVoip's
        /// server, extension, password and caller id parameters.
        /// </summary>
        public ProvisioningItems items { get; set; }
    }

    public class ProvisioningItems
    {
        public string sipserver { get; set; }
        public string extensionno { get; set; }
        public string extensionpassword { get; set; }
        public string callerid { get; set; }
    }

    public class CreateInvoiceModel
    {
        /// <summary>
        /// Decimal keeps amounts exact, so a value such as 0.1 is not rounded the way a binary
        /// double would round it.
        /// </summary>
        public decimal amount { get; set; }
    }

    /// <summary>
    /// The answer of a request that returns no data, and the body of every refusal.
    /// </summary>
    public class DefaultResponse
    {
        public string message { get; set; }
        /// <summary>
        /// The error code arrives as text, not as a number.
        /// </summary>
        public string errorcode { get; set; }
    }

    public class ActualCreditResponse
    {
        public decimal remainingcredit { get; set; }
    }

    /// <summary>
    /// Asks for the call log of the logged-in user.
    /// </summary>
    public class CallHistoryModel
    {
    }

    public class ActivationCodeCheckModel
    {
        public string activationcode { get; set; }
    }

    public class UserInfoResponse
    {
        /// <summary>
        /// Like provisioning, the user info nests its fields under items.
        /// </summary>
        public UserInfoItems items { get; set; }
    }

    public class UserInfoItems
    {
        public int status { get; set; }
        public string callerid { get; set; }
    }
}
