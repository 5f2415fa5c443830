/*
 * Checks the client classes end to end against the service that WebApplicationFactory hosts in
 * memory. The tests cover shard registration, heartbeat and deregistration, the add, sync, list
 * and lookup cycle for each of the four registration kinds through one shared generic helper, and
 * the ApiException raised for not-found answers. All clients in a test share the factory's
 * HttpClient and base address.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Calbedex.ShardDiscoveryService.Tests;

// Each test hosts a fresh stand-in service and calls it through the client classes over HTTP.
public class ApiClientTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test starts its own host and
    /// Dispose stops it.
    /// </summary>
    private readonly WebApplicationFactory<Program> _service = new();
    private readonly HttpClient _http;
    private readonly string _baseUrl;
    private readonly ShardClient _shards;

    public ApiClientTests()
    {
        _http = _service.CreateClient();
        // The client classes take the base URL as a string, so it is read from the factory's
        // client; requests go to the in-memory server rather than a network port.
        _baseUrl = _http.BaseAddress!.ToString();
        _shards = new ShardClient(_baseUrl, _http);
    }

    public void Dispose()
    {
        _http.Dispose();
        _service.Dispose();
    }

    private ShardInfo Register(string sid) => _shards.CreateShard(new ShardInfo { Id = sid, Url = "http://" + sid + ".local" });

    [Fact]
    public void Shards_RegisterListGetHeartbeatDeregister()
    {
        var a = Register("a");
        Register("b");
        Assert.NotNull(a.LastHeartbeat);
        // Ordered before comparing, so the check doesn't depend on the order in which the service
        // lists shards.
        Assert.Equal(["a", "b"], _shards.GetShards().Select(s => s.Id).Order());
        Assert.Equal("http://b.local", _shards.GetShard("b").Url);

        var beat = _shards.UpdateShard("a", new ShardInfo { Id = "a", Url = "http://a2.local" });
        Assert.True(beat.LastHeartbeat > a.LastHeartbeat);
        Assert.Equal("http://a2.local", _shards.GetShard("a").Url);

        _shards.DeregisterShard("a");
        Assert.Equal(["b"], _shards.GetShards().Select(s => s.Id));
    }

    // Register without sync (false or absent) adds to the shard's registrations, sync replaces them.
    private void RegisterSyncListFind<T>(Func<string, T> make, Func<T, string> id, Func<string, bool?, IEnumerable<T>, ICollection<T>> update,
        Func<string, ICollection<T>> list, Func<string, ShardInfo> shardFor)
    {
        // Shard a is registered but never given items, so the final lookup must pick b out of two
        // shards.
        Register("a");
        Register("b");
        // Trace: null adds 1, false adds 2 to give 1 and 2, true leaves only 3, null adds 4 to
        // give 3 and 4, and id 4 then resolves to b.
        update("b", null, [make("1")]);
        Assert.Equal(["1", "2"], update("b", false, [make("2")]).Select(id).Order());
        Assert.Equal(["3"], update("b", true, [make("3")]).Select(id));
        Assert.Equal(["3", "4"], update("b", null, [make("4")]).Select(id).Order());
        Assert.Equal(["3", "4"], list("b").Select(id).Order());
        Assert.Equal("http://b.local", shardFor("4").Url);
    }

    [Fact]
    public void Companies_RegisterSyncListFind()
    {
        var client = new CompanyClient(_baseUrl, _http);
        RegisterSyncListFind(i => new CompanyInfo { Id = i }, c => c.Id, client.UpdateCompanies, client.GetCompanies, client.GetShardForCompany);
    }

    [Fact]
    public void Projects_RegisterSyncListFind()
    {
        var client = new ProjectClient(_baseUrl, _http);
        RegisterSyncListFind(i => new ProjectInfo { Id = i }, p => p.Id, client.UpdateProjects, client.GetProjects, client.GetShardForProject);
    }

    [Fact]
    public void PaymentAgreements_RegisterSyncListFind()
    {
        var client = new PaymentAgreementClient(_baseUrl, _http);
        RegisterSyncListFind(i => new PaymentAgreementInfo { Id = i }, p => p.Id, client.UpdatePaymentAgreements, client.GetPaymentAgreements,
            client.GetShardForPaymentAgreement);
    }

    [Fact]
    public void ObfuscatedTenders_RegisterSyncListFind()
    {
        var client = new ObfuscatedTenderClient(_baseUrl, _http);
        RegisterSyncListFind(i => new ObfuscatedTenderInfo { Id = i }, o => o.Id, client.UpdateObfuscatedTenders, client.GetObfuscatedTenders,
            client.GetShardForObfuscatedTenderId);
    }

    [Fact]
    public void NotFound_ForUnknownShard_UnregisteredId_AndWhatADeregisteredShardHeld()
    {
        var companies = new CompanyClient(_baseUrl, _http);
        // An unknown shard id gives 404 with the service's message in Response, read from
        // ApiException's properties.
        var unknownShard = Assert.Throws<ApiException>(() => companies.GetCompanies("nobody"));
        Assert.Equal(404, unknownShard.StatusCode);
        Assert.Contains("Given shard not registered.", unknownShard.Response);
        Assert.Equal(404, Assert.Throws<ApiException>(() => _shards.GetShard("nobody")).StatusCode);
        Assert.Equal(404, Assert.Throws<ApiException>(() => companies.GetShardForCompany("nobody")).StatusCode);

        // After a is deregistered, company 1, which a held, no longer resolves to any shard.
        Register("a");
        companies.UpdateCompanies("a", null, [new CompanyInfo { Id = "1" }]);
        _shards.DeregisterShard("a");
        Assert.Equal(404, Assert.Throws<ApiException>(() => companies.GetShardForCompany("1")).StatusCode);
    }
}
