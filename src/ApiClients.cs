/*
 * Turns each service operation into one HTTP request against a base URL. ApiClientBase builds the
 * path, serializes any body with Newtonsoft.Json, sends it through the HttpClient handed to the
 * constructor, turns a status outside 200 to 299 into ApiException and parses the response text as
 * JSON. ShardClient manages the shards themselves. The four registration clients differ only in
 * the route segment they pass to the shared helpers for listing, adding or syncing, and finding an
 * id's shard. Each operation comes in three forms: an async method taking a CancellationToken, an
 * async one that passes CancellationToken.None, and a blocking one that waits on that task.
 */
namespace Calbedex.ShardDiscoveryService
{
    using System = global::System;

    /// <summary>Sends the clients' requests to the Shard Discovery Service and reads its answers as JSON.</summary>
    public abstract partial class ApiClientBase
    {
        private readonly string _baseUrl;
        /// <summary>
        /// Supplied by the caller and reused for every request; the example shares one instance
        /// among all five clients.
        /// </summary>
        private readonly System.Net.Http.HttpClient _httpClient;

        protected ApiClientBase(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            _baseUrl = baseUrl.TrimEnd('/') + "/";
            _httpClient = httpClient;
        }

        /// <summary>
        /// EscapeDataString keeps the shard id inside one path segment, so an id such as a/b
        /// becomes api/shards/a%2Fb rather than adding a segment.
        /// </summary>
        protected static string ShardPath(string sid) => "api/shards/" + System.Uri.EscapeDataString(sid);

        /// <summary>
        /// Shared by every client method; T is the type the response JSON is parsed into.
        /// </summary>
        protected async System.Threading.Tasks.Task<T> SendAsync<T>(System.Net.Http.HttpMethod method, string path, object body, System.Threading.CancellationToken cancellationToken)
        {
            // Request and response are both disposed when the call ends, after the text has been
            // read and before the parsed result is returned.
            using (var request = new System.Net.Http.HttpRequestMessage(method, _baseUrl + path))
            {
                // Null means no content at all, which the GET and DELETE calls rely on; any other
                // body is serialized using the JsonProperty names, such as id and url, and sent as
                // UTF-8 JSON.
                if (body != null)
                    request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                // ConfigureAwait(false) keeps the continuations off the caller's synchronization
                // context, so the blocking wrappers that wait with GetResult don't deadlock on a
                // context that runs only one thread.
                using (var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the status check so that an error's text can go into
                    // ApiException.Response.
                    var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                    var status = (int)response.StatusCode;
                    // Only 2xx counts as success; a 404, for instance, throws ApiException with
                    // StatusCode 404 and the raw response text, and nothing is deserialized.
                    if (status < 200 || status > 299)
                        throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, responseText);
                    // Text that isn't valid JSON for T makes Newtonsoft.Json throw here, even
                    // after a success status.
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText);
                }
            }
        }

        /// <summary>
        /// Lists what a shard holds of one kind; kind is a fixed lowercase route segment and is not
        /// escaped, so sid shard-a and kind companies give api/shards/shard-a/companies.
        /// </summary>
        protected System.Threading.Tasks.Task<System.Collections.Generic.ICollection<T>> GetRegistrationsAsync<T>(string sid, string kind, System.Threading.CancellationToken cancellationToken)
            => SendAsync<System.Collections.Generic.ICollection<T>>(System.Net.Http.HttpMethod.Get, ShardPath(sid) + "/" + kind, null, cancellationToken);

        /// <summary>
        /// The sync flag becomes a query string only when given: null adds nothing, true adds
        /// ?sync=true and false adds ?sync=false. The items go in the POST body as a JSON array,
        /// and the response is parsed as a collection of T.
        /// </summary>
        protected System.Threading.Tasks.Task<System.Collections.Generic.ICollection<T>> UpdateRegistrationsAsync<T>(string sid, string kind, bool? sync, System.Collections.Generic.IEnumerable<T> items, System.Threading.CancellationToken cancellationToken)
            => SendAsync<System.Collections.Generic.ICollection<T>>(System.Net.Http.HttpMethod.Post, ShardPath(sid) + "/" + kind + (sync == null ? "" : sync.Value ? "?sync=true" : "?sync=false"), items, cancellationToken);

        /// <summary>
        /// Looks up the shard holding one id of a kind, so kind companies and id company-3 give
        /// api/companies/company-3/shard; the id is escaped like a shard id.
        /// </summary>
        protected System.Threading.Tasks.Task<ShardInfo> GetShardForAsync(string kind, string id, System.Threading.CancellationToken cancellationToken)
            => SendAsync<ShardInfo>(System.Net.Http.HttpMethod.Get, "api/" + kind + "/" + System.Uri.EscapeDataString(id) + "/shard", null, cancellationToken);
    }

    public partial class ShardClient : ApiClientBase, IShardClient
    {
        /// <summary>
        /// The constructor only passes its arguments to ApiClientBase; no request is sent until a
        /// method is called.
        /// </summary>
        public ShardClient(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <summary>
        /// Lists the shards from api/shards; this parameterless async form only supplies
        /// CancellationToken.None.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ShardInfo>> GetShardsAsync() => GetShardsAsync(System.Threading.CancellationToken.None);
        /// <summary>
        /// The blocking forms wait with GetAwaiter().GetResult(), which rethrows ApiException
        /// itself instead of wrapping it in AggregateException as Task.Result would.
        /// </summary>
        public System.Collections.Generic.ICollection<ShardInfo> GetShards() => GetShardsAsync(System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ShardInfo>> GetShardsAsync(System.Threading.CancellationToken cancellationToken)
            => SendAsync<System.Collections.Generic.ICollection<ShardInfo>>(System.Net.Http.HttpMethod.Get, "api/shards", null, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> CreateShardAsync(ShardInfo shardInfo) => CreateShardAsync(shardInfo, System.Threading.CancellationToken.None);
        public ShardInfo CreateShard(ShardInfo shardInfo) => CreateShardAsync(shardInfo, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Posts the whole ShardInfo to api/shards and returns the ShardInfo parsed from the
        /// response, not the object passed in.
        /// </summary>
        public System.Threading.Tasks.Task<ShardInfo> CreateShardAsync(ShardInfo shardInfo, System.Threading.CancellationToken cancellationToken)
            => SendAsync<ShardInfo>(System.Net.Http.HttpMethod.Post, "api/shards", shardInfo, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> GetShardAsync(string sid) => GetShardAsync(sid, System.Threading.CancellationToken.None);
        public ShardInfo GetShard(string sid) => GetShardAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<ShardInfo> GetShardAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => SendAsync<ShardInfo>(System.Net.Http.HttpMethod.Get, ShardPath(sid), null, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> UpdateShardAsync(string sid, ShardInfo shardInfo) => UpdateShardAsync(sid, shardInfo, System.Threading.CancellationToken.None);
        public ShardInfo UpdateShard(string sid, ShardInfo shardInfo) => UpdateShardAsync(sid, shardInfo, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// The shard id travels twice, in the path and in the body's Id; this method sends both as
        /// given without comparing them.
        /// </summary>
        public System.Threading.Tasks.Task<ShardInfo> UpdateShardAsync(string sid, ShardInfo shardInfo, System.Threading.CancellationToken cancellationToken)
            => SendAsync<ShardInfo>(System.Net.Http.HttpMethod.Put, ShardPath(sid), shardInfo, cancellationToken);

        public System.Threading.Tasks.Task DeregisterShardAsync(string sid) => DeregisterShardAsync(sid, System.Threading.CancellationToken.None);
        public void DeregisterShard(string sid) => DeregisterShardAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Uses object as T only to reuse SendAsync; the parsed response is dropped and the
        /// Task&lt;object&gt; is returned as a plain Task.
        /// </summary>
        public System.Threading.Tasks.Task DeregisterShardAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => SendAsync<object>(System.Net.Http.HttpMethod.Delete, ShardPath(sid), null, cancellationToken);
    }

    public partial class CompanyClient : ApiClientBase, ICompanyClient
    {
        public CompanyClient(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> GetCompaniesAsync(string sid) => GetCompaniesAsync(sid, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<CompanyInfo> GetCompanies(string sid) => GetCompaniesAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Each company method hands the companies route segment to a base helper, so its requests
        /// have the same shape as those of the other registration clients.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> GetCompaniesAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => GetRegistrationsAsync<CompanyInfo>(sid, "companies", cancellationToken);

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> UpdateCompaniesAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies) => UpdateCompaniesAsync(sid, sync, companies, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<CompanyInfo> UpdateCompanies(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies) => UpdateCompaniesAsync(sid, sync, companies, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Type inference picks CompanyInfo for T from the companies argument, so the response is
        /// parsed as a collection of CompanyInfo.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CompanyInfo>> UpdateCompaniesAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<CompanyInfo> companies, System.Threading.CancellationToken cancellationToken)
            => UpdateRegistrationsAsync(sid, "companies", sync, companies, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> GetShardForCompanyAsync(string cid) => GetShardForCompanyAsync(cid, System.Threading.CancellationToken.None);
        public ShardInfo GetShardForCompany(string cid) => GetShardForCompanyAsync(cid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// The cid is escaped by GetShardForAsync, so it may contain characters such as / or ?.
        /// </summary>
        public System.Threading.Tasks.Task<ShardInfo> GetShardForCompanyAsync(string cid, System.Threading.CancellationToken cancellationToken)
            => GetShardForAsync("companies", cid, cancellationToken);
    }

    public partial class ProjectClient : ApiClientBase, IProjectClient
    {
        public ProjectClient(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> GetProjectsAsync(string sid) => GetProjectsAsync(sid, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<ProjectInfo> GetProjects(string sid) => GetProjectsAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Same pattern as the company client with the projects segment, giving
        /// api/shards/{sid}/projects.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> GetProjectsAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => GetRegistrationsAsync<ProjectInfo>(sid, "projects", cancellationToken);

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> UpdateProjectsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project) => UpdateProjectsAsync(sid, sync, project, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<ProjectInfo> UpdateProjects(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project) => UpdateProjectsAsync(sid, sync, project, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// The project parameter holds all the items to send, not one project, and is passed
        /// through as the POST body.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ProjectInfo>> UpdateProjectsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ProjectInfo> project, System.Threading.CancellationToken cancellationToken)
            => UpdateRegistrationsAsync(sid, "projects", sync, project, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> GetShardForProjectAsync(string pid) => GetShardForProjectAsync(pid, System.Threading.CancellationToken.None);
        public ShardInfo GetShardForProject(string pid) => GetShardForProjectAsync(pid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Resolves to api/projects/{pid}/shard.
        /// </summary>
        public System.Threading.Tasks.Task<ShardInfo> GetShardForProjectAsync(string pid, System.Threading.CancellationToken cancellationToken)
            => GetShardForAsync("projects", pid, cancellationToken);
    }

    public partial class PaymentAgreementClient : ApiClientBase, IPaymentAgreementClient
    {
        public PaymentAgreementClient(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> GetPaymentAgreementsAsync(string sid) => GetPaymentAgreementsAsync(sid, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<PaymentAgreementInfo> GetPaymentAgreements(string sid) => GetPaymentAgreementsAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// The route segment is all lowercase, paymentagreements, unlike the class and method
        /// names.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> GetPaymentAgreementsAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => GetRegistrationsAsync<PaymentAgreementInfo>(sid, "paymentagreements", cancellationToken);

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> UpdatePaymentAgreementsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement) => UpdatePaymentAgreementsAsync(sid, sync, paymentAgreement, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<PaymentAgreementInfo> UpdatePaymentAgreements(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement) => UpdatePaymentAgreementsAsync(sid, sync, paymentAgreement, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PaymentAgreementInfo>> UpdatePaymentAgreementsAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<PaymentAgreementInfo> paymentAgreement, System.Threading.CancellationToken cancellationToken)
            => UpdateRegistrationsAsync(sid, "paymentagreements", sync, paymentAgreement, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> GetShardForPaymentAgreementAsync(string pid) => GetShardForPaymentAgreementAsync(pid, System.Threading.CancellationToken.None);
        public ShardInfo GetShardForPaymentAgreement(string pid) => GetShardForPaymentAgreementAsync(pid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        /// <summary>
        /// Resolves to api/paymentagreements/{pid}/shard.
        /// </summary>
        public System.Threading.Tasks.Task<ShardInfo> GetShardForPaymentAgreementAsync(string pid, System.Threading.CancellationToken cancellationToken)
            => GetShardForAsync("paymentagreements", pid, cancellationToken);
    }

    public partial class ObfuscatedTenderClient : ApiClientBase, IObfuscatedTenderClient
    {
        public ObfuscatedTenderClient(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> GetObfuscatedTendersAsync(string sid) => GetObfuscatedTendersAsync(sid, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<ObfuscatedTenderInfo> GetObfuscatedTenders(string sid) => GetObfuscatedTendersAsync(sid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> GetObfuscatedTendersAsync(string sid, System.Threading.CancellationToken cancellationToken)
            => GetRegistrationsAsync<ObfuscatedTenderInfo>(sid, "obfuscatedtenders", cancellationToken);

        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> UpdateObfuscatedTendersAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders) => UpdateObfuscatedTendersAsync(sid, sync, obfuscatedTenders, System.Threading.CancellationToken.None);
        public System.Collections.Generic.ICollection<ObfuscatedTenderInfo> UpdateObfuscatedTenders(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders) => UpdateObfuscatedTendersAsync(sid, sync, obfuscatedTenders, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ObfuscatedTenderInfo>> UpdateObfuscatedTendersAsync(string sid, bool? sync, System.Collections.Generic.IEnumerable<ObfuscatedTenderInfo> obfuscatedTenders, System.Threading.CancellationToken cancellationToken)
            => UpdateRegistrationsAsync(sid, "obfuscatedtenders", sync, obfuscatedTenders, cancellationToken);

        public System.Threading.Tasks.Task<ShardInfo> GetShardForObfuscatedTenderIdAsync(string oid) => GetShardForObfuscatedTenderIdAsync(oid, System.Threading.CancellationToken.None);
        public ShardInfo GetShardForObfuscatedTenderId(string oid) => GetShardForObfuscatedTenderIdAsync(oid, System.Threading.CancellationToken.None).GetAwaiter().GetResult();
        public System.Threading.Tasks.Task<ShardInfo> GetShardForObfuscatedTenderIdAsync(string oid, System.Threading.CancellationToken cancellationToken)
            => GetShardForAsync("obfuscatedtenders", oid, cancellationToken);
    }
}
