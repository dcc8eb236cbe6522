// Stands in for the utility's web service (the "resourceapi" that Mobile/Services/ResourceAPI.cs
// calls) and for its sign-in server (the token and identity-provider endpoints IdentityService
// calls), neither of which can be had here. An ASP.NET Core minimal API on 127.0.0.1: the port
// comes from RESOURCEAPI_PORT (default 5123) unless --urls is given; every route sits under
// /resourceapi, utility-scoped ones under /resourceapi/{utilityId}. All data lives in the
// in-memory store loaded from seed.json (see Store.cs).
using System.Text.Json.Nodes;
using ResourceApi;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls($"http://127.0.0.1:{Environment.GetEnvironmentVariable("RESOURCEAPI_PORT") ?? "5123"}");
var app = builder.Build();

Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
if (Environment.GetEnvironmentVariable("RESOURCEAPI_APP_VERSION") is { Length: > 0 } version)
    Store.Root["Application"]!["VersionNumber"] = version;

// The app builds some URLs with an empty segment (".../MeterGroup//ProgressPageData"); fold them
// before routing.
app.Use((context, next) =>
{
    if (context.Request.Path.Value!.Contains("//")) context.Request.Path = context.Request.Path.Value.Replace("//", "/");
    return next();
});
app.UseRouting();

var root = app.MapGroup("/resourceapi");
var u = root.MapGroup("/{utilityId:int}");

// Application: the version the stores hold, read before sign-in.
foreach (var path in new[] { "/Application/ClientUpgradeCheck", "/Application/VersionInfo", "/Application/GetVersionInfo" })
    root.Map("GET", path, r => Store.Root["Application"], open: true);

// Utilities: the list, then one utility with its settings and colours.
root.Map("GET", "/Utility", r => Store.Arr(Store.Rows("Utilities").Select(x => x["UtilityInfo"])), open: true);
// Seeded links to this server's own files ("~/...") go out as full addresses.
root.Map("GET", "/Utility/{id:int}", r => JsonNode.Parse((
    Store.Rows("Utilities").FirstOrDefault(x => x.O("UtilityInfo").I("Id") == r.RouteInt("id"))
    ?? throw new ApiError(404, "Utility not found.")).ToJsonString().Replace("\"~/", $"\"{r.Http.Request.Scheme}://{r.Http.Request.Host}/resourceapi/"), Store.CI), open: true);

// Sign-in server: password grant (and refresh) issue a random token to a seeded user whose
// password matches; anything else is refused as an invalid grant.
root.Map("POST", "/connect/token", r =>
{
    JsonObject user = null;
    var utilityId = r.I("utility_id");
    if (r.S("grant_type") == "refresh_token" && r.S("refresh_token") is string refresh
        && Store.RefreshTokens.Remove(refresh, out var old) && Store.Tokens.Remove(old, out var t))
    {
        user = Store.Rows("Users").FirstOrDefault(x => x.I("UserId") == t.UserId);
        utilityId = t.UtilityId;
    }
    else if (r.S("grant_type") == "password")
        user = Store.Rows("Users").FirstOrDefault(x => Store.Eq(x.S("EmailAddress"), r.S("username"))
            && x.S("_Password") == r.S("password") && (utilityId == null || utilityId == 0 || x.I("_UtilityId") == utilityId));
    if (user == null)
        return Results.Text("{\"error\":\"invalid_grant\",\"error_description\":\"invalid_username_or_password\"}", "application/json", statusCode: 400);
    var token = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(24));
    var refreshToken = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(24));
    Store.Tokens[token] = (user.I("UserId")!.Value, user.I("_UtilityId")!.Value);
    user["_LastLoginDate"] = Store.Iso(DateTime.Now);
    Store.RefreshTokens[refreshToken] = token;
    return new JsonObject { ["access_token"] = token, ["token_type"] = "Bearer", ["expires_in"] = 3600, ["refresh_token"] = refreshToken };
}, open: true);

// Identity provider by email: null for a local (password) user.
root.Map("GET", "/connect/identityprovider", r =>
{
    var email = r.S("email") ?? r.S("EmailAddress");
    var user = Store.Rows("Users").FirstOrDefault(x => Store.Eq(x.S("EmailAddress"), email));
    return new JsonObject { ["IdentityProvider"] = user?.S("_IdentityProvider") };
}, open: true);

Users.Map(u);
Properties.Map(u);
Billing.Map(u);
Alerts.Map(u);
Programs.Map(u);
Service.Map(u);
StartStopTransfer.Map(u);

app.Run();
