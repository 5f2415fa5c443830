// A stand-in for the Shard Discovery Service, which can't be had here. It keeps its registrations in memory
// and answers the routes that the client library calls, so that the library's example and tests can run.
var app = WebApplication.CreateBuilder(args).Build();
var gate = new object();
var shards = new Dictionary<string, Shard>();
var holders = new List<Dictionary<string, string>>(); // per kind: registered id -> id of the shard that holds it
var nouns = new Dictionary<string, string>
{
    ["companies"] = "company", ["projects"] = "project",
    ["paymentagreements"] = "paymentAgreement", ["obfuscatedtenders"] = "obfuscated tender",
};

IResult NoShard() => Results.NotFound("Given shard not registered.");
List<Item> HeldBy(Dictionary<string, string> held, string sid) => held.Where(h => h.Value == sid).Select(h => new Item(h.Key)).ToList();
void Release(Dictionary<string, string> held, string sid) { foreach (var item in HeldBy(held, sid)) held.Remove(item.Id); }

app.MapGet("api/shards", () => { lock (gate) return shards.Values.ToList(); });
app.MapPost("api/shards", (Shard shard) => { lock (gate) return shards[shard.Id] = shard with { LastHeartbeat = DateTimeOffset.UtcNow }; });
app.MapGet("api/shards/{sid}", (string sid) => { lock (gate) return shards.TryGetValue(sid, out var shard) ? Results.Ok(shard) : NoShard(); });
app.MapPut("api/shards/{sid}", (string sid, Shard shard) =>
{
    lock (gate)
        return shards.ContainsKey(sid) ? Results.Ok(shards[sid] = shard with { Id = sid, LastHeartbeat = DateTimeOffset.UtcNow }) : NoShard();
});
app.MapDelete("api/shards/{sid}", (string sid) =>
{
    lock (gate)
    {
        if (!shards.Remove(sid)) return NoShard();
        foreach (var held in holders) Release(held, sid);
        return Results.Ok();
    }
});

foreach (var (kind, noun) in nouns)
{
    var held = new Dictionary<string, string>();
    holders.Add(held);
    app.MapGet($"api/shards/{{sid}}/{kind}", (string sid) => { lock (gate) return shards.ContainsKey(sid) ? Results.Ok(HeldBy(held, sid)) : NoShard(); });
    app.MapPost($"api/shards/{{sid}}/{kind}", (string sid, bool? sync, List<Item> items) =>
    {
        lock (gate)
        {
            if (!shards.ContainsKey(sid)) return NoShard();
            if (sync == true) Release(held, sid);
            foreach (var item in items) held[item.Id] = sid;
            return Results.Ok(HeldBy(held, sid));
        }
    });
    app.MapGet($"api/{kind}/{{id}}/shard", (string id) =>
    {
        lock (gate)
            return held.TryGetValue(id, out var sid) ? Results.Ok(shards[sid]) : Results.NotFound($"No such {noun} registered with a shard.");
    });
}

app.Run();

record Shard(string Id, string Url, DateTimeOffset? LastHeartbeat);

record Item(string Id);
