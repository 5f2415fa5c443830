/*
 * Defines the JSON shapes the clients send and receive, with JsonProperty attributes mapping each
 * property to its camelCase wire name, and the exception SendAsync throws for a non-success
 * status.
 */
namespace Calbedex.ShardDiscoveryService
{
    using System = global::System;

    public partial class ShardInfo
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Nullable, so a response without lastHeartbeat, or a ShardInfo a caller builds, leaves it
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastHeartbeat")]
        public System.DateTimeOffset? LastHeartbeat { get; set; }
    }

    public partial class CompanyInfo
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
    }

    public partial class ProjectInfo
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
    }

    public partial class PaymentAgreementInfo
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
    }

    public partial class ObfuscatedTenderInfo
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
    }

    public partial class ApiException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        /// <summary>
        /// Status and body are appended to the message and also kept in the two properties, so
        /// callers can test StatusCode without parsing text.
        /// </summary>
        public ApiException(string message, int statusCode, string response)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
