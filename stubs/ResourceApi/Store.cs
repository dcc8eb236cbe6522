// Stands in for the utility's databases behind its web service: the in-memory JSON tree loaded
// from seed.json at start (writes change it, later reads show them), the issued sign-in tokens,
// and the request/response helpers that the route files share.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;

namespace ResourceApi;

public class ApiError(int code, string message) : Exception(message)
{
    public int Code { get; } = code;
}

public static class Store
{
    public static readonly object Lock = new();
    public static readonly JsonNodeOptions CI = new() { PropertyNameCaseInsensitive = true };
    public static readonly JsonSerializerOptions Wire = new() { PropertyNamingPolicy = null };
    public static JsonObject Root = new(CI);
    /// <summary>access token -> (user id, utility id); refresh token -> access token.</summary>
    public static readonly Dictionary<string, (int UserId, int UtilityId)> Tokens = new();
    public static readonly Dictionary<string, string> RefreshTokens = new();

    public static void Load(string path)
    {
        Root = JsonNode.Parse(File.ReadAllText(path), CI)!.AsObject();
        ResolveDates(Root);
    }

    /// <summary>Seeded dates are written relative to today ("@-30" is 30 days ago, "@+5T09:30" five
    /// days on at 09:30), so the seeded bills, readings and events stay current.</summary>
    static void ResolveDates(JsonNode n)
    {
        if (n is JsonObject o)
            foreach (var k in o.Select(p => p.Key).ToList()) { if (Date(o[k]) is string d) o[k] = d; else ResolveDates(o[k]); }
        else if (n is JsonArray a)
            for (int i = 0; i < a.Count; i++) { if (Date(a[i]) is string d) a[i] = d; else ResolveDates(a[i]); }
    }

    static string Date(JsonNode n)
    {
        if (n is not JsonValue v || !v.TryGetValue<string>(out var s)) return null;
        var m = Regex.Match(s, @"^@([+-]?\d+)(?:T(\d\d):(\d\d))?$");
        if (!m.Success) return null;
        var d = DateTime.Today.AddDays(int.Parse(m.Groups[1].Value));
        if (m.Groups[2].Success) d = d.AddHours(int.Parse(m.Groups[2].Value)).AddMinutes(int.Parse(m.Groups[3].Value));
        return Iso(d);
    }

    public static string Iso(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    public static JsonArray T(string table) => Root[table] as JsonArray ?? (JsonArray)(Root[table] = new JsonArray());

    public static IEnumerable<JsonObject> Rows(string table) => T(table).OfType<JsonObject>();

    public static long NextId(string table, string idField) => Rows(table).Select(x => x.L(idField) ?? 0).DefaultIfEmpty(0).Max() + 1;

    /// <summary>A copy for the wire: fields whose name starts with '_' are the store's own and are left out.</summary>
    public static JsonNode Pub(JsonNode n)
    {
        if (n is JsonObject o)
        {
            var r = new JsonObject();
            foreach (var (k, v) in o) if (!k.StartsWith('_')) r[k] = Pub(v);
            return r;
        }
        if (n is JsonArray a) return new JsonArray(a.Select(Pub).ToArray());
        return n?.DeepClone();
    }

    public static JsonNode Node(object o) => o as JsonNode ?? JsonSerializer.SerializeToNode(o, Wire);

    // Readers that take a stored value or a query-string text alike.
    public static string S(this JsonNode n, string k) => (n as JsonObject)?[k] is JsonValue v ? (v.TryGetValue<string>(out var s) ? s : v.ToJsonString()) : null;
    public static long? L(this JsonNode n, string k) => long.TryParse(n.S(k), NumberStyles.Any, CultureInfo.InvariantCulture, out var x) ? x : null;
    public static int? I(this JsonNode n, string k) => (int?)n.L(k);
    public static decimal? M(this JsonNode n, string k) => decimal.TryParse(n.S(k), NumberStyles.Any, CultureInfo.InvariantCulture, out var x) ? x : null;
    public static bool B(this JsonNode n, string k) => n.S(k) is string s && (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase));
    public static DateTime? Dt(this JsonNode n, string k) => DateTime.TryParse(n.S(k), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;
    public static JsonArray A(this JsonNode n, string k) => (n as JsonObject)?[k] as JsonArray;
    public static JsonObject O(this JsonNode n, string k) => (n as JsonObject)?[k] as JsonObject;
    /// <summary>A list value whether it came as a JSON array, repeated or indexed query keys, or one value.</summary>
    public static List<string> Strs(this JsonNode n, string k) =>
        n.A(k) is JsonArray a ? a.Select(x => x is JsonValue v ? (v.TryGetValue<string>(out var s) ? s : v.ToJsonString()) : null).Where(x => x != null).ToList()
        : n.S(k) is string one ? one.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList() : [];
    /// <summary>An enum argument given by number or by name (the app writes some enums by name in URLs).</summary>
    public static int? E(this JsonNode n, string k, Dictionary<string, int> names) =>
        n.I(k) ?? (n.S(k) is string s && names.TryGetValue(s, out var v) ? v : null);
    public static JsonArray Arr(IEnumerable<JsonNode> items) => new(items.Select(x => x?.Parent != null ? x.DeepClone() : x).ToArray());
    public static bool Eq(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

    public static Dictionary<string, int> Names(params string[] names) =>
        names.Select(x => x.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]), StringComparer.OrdinalIgnoreCase);

    // Enum names as the app writes them in URLs (with the aliases its own code uses).
    public static readonly Dictionary<string, int> ServiceTypes = Names("None=0", "Electric=1", "Water=2", "Gas=4", "Propane=14", "Billing=23", "Refuse=24", "Sewer=25");
    public static readonly Dictionary<string, int> UsageTypes = Names("MeterRead=0", "Consumption=1", "Demand=2", "Dollar=3", "Adjusted=4", "ReactiveConsumption=7", "ReactiveDemand=8", "PowerFactor=9", "ConsumptionEstimated=10", "Temperature=13",
        "Usage=1", "Cost=3", "Money=3", "_Money=3", "ReadValue=2");
    public static readonly Dictionary<string, int> Intervals = Names("None=0", "OneMinute=1", "FiveMinute=2", "FifteenMinute=3", "ThirtyMinute=4", "Hourly=5", "Daily=6", "Billing=7", "Weekly=8", "Monthly=9", "Yearly=10",
        "Hour=5", "Day=6", "Week=8", "Month=9", "Year=10");
}

/// <summary>One request: its utility, its arguments (query string, form or JSON body, merged,
/// names matched case-insensitively), the signed-in caller and the user it acts for.</summary>
public class Req
{
    public HttpContext Http;
    public int UtilityId;
    public JsonObject Args = new(Store.CI);
    public JsonNode Body;
    public string Token;
    /// <summary>The token's user; User is the one the request acts for (the impersonated user
    /// when a service user sends the impersonation headers).</summary>
    public JsonObject Caller, User;

    public string S(string k) => Args.S(k);
    public int? I(string k) => Args.I(k);
    public long? L(string k) => Args.L(k);
    public decimal? M(string k) => Args.M(k);
    public bool B(string k) => Args.B(k);
    public DateTime? Dt(string k) => Args.Dt(k);
    public string Route(string k) => Http.Request.RouteValues.TryGetValue(k, out var v) ? v?.ToString() : null;
    public int RouteInt(string k) => int.TryParse(Route(k), out var x) ? x : 0;

    public static async Task<Req> Build(HttpContext http)
    {
        var r = new Req { Http = http };
        if (int.TryParse(r.Route("utilityId"), out var u)) r.UtilityId = u;
        foreach (var (k, vs) in http.Request.Query) Add(r.Args, k, vs.ToArray());
        string text;
        using (var sr = new StreamReader(http.Request.Body)) text = await sr.ReadToEndAsync();
        if (!string.IsNullOrWhiteSpace(text))
        {
            JsonNode body = null;
            if (!(http.Request.ContentType ?? "").Contains("form"))
                try { body = JsonNode.Parse(text, Store.CI); } catch (JsonException) { }
            if (body is JsonValue v && v.TryGetValue<string>(out var inner)) { text = inner; body = null; }
            if (body == null && text.Contains('='))
                foreach (var (k, vs) in QueryHelpers.ParseQuery(text.TrimStart('?'))) Add(r.Args, k, vs.ToArray());
            r.Body = body;
            if (body is JsonObject o)
                foreach (var k in o.Select(p => p.Key).ToList()) { var x = o[k]; o.Remove(k); r.Args[k] = x; }
        }
        var auth = http.Request.Headers.Authorization.ToString();
        if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) r.Token = auth[7..].Trim();
        return r;
    }

    /// <summary>Query keys "x[0]" and repeated keys become arrays; one plain value stays a string
    /// (or the JSON it holds); "a.b" keys fill nested objects.</summary>
    static void Add(JsonObject args, string key, string[] values)
    {
        var dot = key.IndexOf('.');
        if (dot > 0)
        {
            var head = Regex.Replace(key[..dot], @"\[\d*\]$", "");
            if (args[head] is not JsonObject inner) args[head] = inner = new JsonObject(Store.CI);
            Add(inner, key[(dot + 1)..], values);
            return;
        }
        var m = Regex.Match(key, @"^(.*)\[\d*\]$");
        var name = m.Success ? m.Groups[1].Value : key;
        if (!m.Success && values.Length == 1 && args[name] == null)
        {
            JsonNode json = null;
            if (values[0].TrimStart() is ['{', ..] or ['[', ..]) try { json = JsonNode.Parse(values[0], Store.CI); } catch (JsonException) { }
            args[name] = json ?? JsonValue.Create(values[0]);
            return;
        }
        if (args[name] is not JsonArray a)
        {
            a = new JsonArray();
            if (args[name] is JsonNode prev) { args.Remove(name); a.Add(prev); }
            args[name] = a;
        }
        foreach (var v in values) a.Add(v);
    }

    /// <summary>Finds the caller from the bearer token, refusing a token issued for another utility,
    /// then the user it acts for.</summary>
    public void Resolve()
    {
        if (Token == null || !Store.Tokens.TryGetValue(Token, out var t) || (UtilityId != 0 && UtilityId != t.UtilityId)) return;
        Caller = Store.Rows("Users").FirstOrDefault(x => x.I("UserId") == t.UserId);
        User = Caller;
        if (Caller?.A("Privileges") is not { Count: > 0 }) return;
        var h = Http.Request.Headers;
        var uid = (string)h["ImpersonateUserId"] ?? h["ImpersonatedUserId"];
        var cid = (string)h["ImpersonateConsumerIdWithoutUserId"] ?? h["ImpersonatedConsumerId"];
        if (int.TryParse(uid?.Split(',').Last(), out var id) && id > 0)
            User = Store.Rows("Users").FirstOrDefault(x => x.I("UserId") == id && x.I("_UtilityId") == t.UtilityId) ?? Caller;
        else if (long.TryParse(cid?.Split(',').Last(), out var consumer))
            User = new JsonObject
            {
                ["_ConsumerId"] = consumer,
                ["_AccountNumbers"] = Store.Arr(Store.Rows("Accounts").Where(a => a.L("ConsumerId") == consumer).Select(a => (JsonNode)a.S("AccountNumber"))),
            };
    }
}

public static class Api
{
    /// <summary>Maps one route. Unless open (a pre-sign-in route), a request without a token this
    /// server issued is refused with 401. Handlers run one at a time on the store.</summary>
    public static void Map(this IEndpointRouteBuilder g, string verbs, string pattern, Func<Req, object> handler, bool open = false)
    {
        g.MapMethods(pattern, verbs.Split(','), async (HttpContext http) =>
        {
            var r = await Req.Build(http);
            lock (Store.Lock)
            {
                r.Resolve();
                if (!open && r.User == null) return Err(401, "Authorization has been denied for this request.");
                try { return Out(handler(r)); }
                catch (ApiError e) { return Err(e.Code, e.Message); }
            }
        });
    }

    public static IResult Out(object o) => o switch
    {
        IResult x => x,
        null => Results.Text("{}", "application/json"),
        _ => Results.Text(Store.Pub(Store.Node(o)).ToJsonString(), "application/json"),
    };

    /// <summary>An error body with the message both as "Message" and as a problem-details "detail".</summary>
    public static IResult Err(int code, string message) =>
        Results.Text(JsonSerializer.Serialize(new { Message = message, title = message, detail = message, status = code }, Store.Wire), "application/json", statusCode: code);
}
