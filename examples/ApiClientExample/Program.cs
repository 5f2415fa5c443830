// Runs every call of the client library once against a running Shard Discovery Service and prints what comes back.
using Calbedex.ShardDiscoveryService;

// The first command-line argument, if any, replaces the default base URL; the client trims
// trailing slashes and adds one, so either form works.
var baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
// One HttpClient serves all five clients below and is disposed when the top-level program ends.
using var http = new HttpClient();
var shards = new ShardClient(baseUrl, http);
var companies = new CompanyClient(baseUrl, http);
var projects = new ProjectClient(baseUrl, http);
var paymentAgreements = new PaymentAgreementClient(baseUrl, http);
var obfuscatedTenders = new ObfuscatedTenderClient(baseUrl, http);

// The O format prints the heartbeat as an ISO 8601 round-trip timestamp; a null heartbeat prints
// as empty text.
string Show(ShardInfo shard) => $"{shard.Id} at {shard.Url} (last heartbeat {shard.LastHeartbeat:O})";

// Drives one registration kind through four calls in order: an add of two ids, a sync of an
// overlapping pair, a listing, and a shard lookup for the id that only the sync call sent.
void Run<T>(string kind, Func<string, T> make, Func<T, string> id, Func<string, bool?, IEnumerable<T>, ICollection<T>> update,
    Func<string, ICollection<T>> list, Func<string, ShardInfo> shardFor)
{
    Console.WriteLine($"Register {kind}-1, {kind}-2 on shard-a: " + string.Join(", ", update("shard-a", false, [make(kind + "-1"), make(kind + "-2")]).Select(id)));
    Console.WriteLine($"Sync {kind}-2, {kind}-3 on shard-a: " + string.Join(", ", update("shard-a", true, [make(kind + "-2"), make(kind + "-3")]).Select(id)));
    Console.WriteLine($"List {kind} of shard-a: " + string.Join(", ", list("shard-a").Select(id)));
    Console.WriteLine($"Shard of {kind}-3: " + Show(shardFor(kind + "-3")));
}

// Both shards are registered first, since every Run call below sends its registrations to shard-a.
Console.WriteLine("Register: " + Show(shards.CreateShard(new ShardInfo { Id = "shard-a", Url = "http://shard-a.local" })));
Console.WriteLine("Register: " + Show(shards.CreateShard(new ShardInfo { Id = "shard-b", Url = "http://shard-b.local" })));
Console.WriteLine("List: " + string.Join("; ", shards.GetShards().Select(Show)));
Console.WriteLine("Get shard-b: " + Show(shards.GetShard("shard-b")));
Console.WriteLine("Heartbeat of shard-a with a new URL: " + Show(shards.UpdateShard("shard-a", new ShardInfo { Id = "shard-a", Url = "http://shard-a2.local" })));

Run("company", cid => new CompanyInfo { Id = cid }, c => c.Id, companies.UpdateCompanies, companies.GetCompanies, companies.GetShardForCompany);
Run("project", pid => new ProjectInfo { Id = pid }, p => p.Id, projects.UpdateProjects, projects.GetProjects, projects.GetShardForProject);
Run("paymentAgreement", pid => new PaymentAgreementInfo { Id = pid }, p => p.Id, paymentAgreements.UpdatePaymentAgreements,
    paymentAgreements.GetPaymentAgreements, paymentAgreements.GetShardForPaymentAgreement);
Run("obfuscatedTender", oid => new ObfuscatedTenderInfo { Id = oid }, o => o.Id, obfuscatedTenders.UpdateObfuscatedTenders,
    obfuscatedTenders.GetObfuscatedTenders, obfuscatedTenders.GetShardForObfuscatedTenderId);

// Any status outside 200 to 299 arrives here as ApiException, because the blocking client methods
// rethrow it unwrapped.
try
{
    companies.GetShardForCompany("company-nobody");
}
catch (ApiException e)
{
    Console.WriteLine($"Shard of company-nobody: ApiException {e.StatusCode} {e.Response}");
}

shards.DeregisterShard("shard-a");
Console.WriteLine("Deregister shard-a, then list: " + string.Join("; ", shards.GetShards().Select(Show)));
