// Stand-in for MvvmCross's MvxRestRequest and MvxJsonRestRequest: only the members the app uses.
using System;
using System.Collections.Generic;

namespace MvvmCross.Plugins.Network.Rest
{
    public class MvxRestRequest
    {
        public MvxRestRequest(Uri uri, string verb = "GET")
        {
            Uri = uri;
            Verb = verb;
            Headers = new Dictionary<string, string>();
        }

        public Uri Uri { get; set; }
        public string Verb { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The object to send as JSON, if any.
        /// </summary>
        public virtual object JsonBody
        {
            get { return null; }
        }
    }

    /// <summary>
    /// A request whose Body is sent as JSON.
    /// </summary>
    public class MvxJsonRestRequest<T> : MvxRestRequest
    {
        public MvxJsonRestRequest(Uri uri, string verb = "POST") : base(uri, verb)
        {
        }

        public T Body { get; set; }

        public override object JsonBody
        {
            get { return Body; }
        }
    }
}
