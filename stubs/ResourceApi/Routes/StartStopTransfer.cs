// Stands in for the utility's record of start/stop/transfer service requests: the requests that
// /Service/InternalStartStopTransfer and /Service/ExternalStartService kept (see Service.cs), with
// their confirmation numbers, dates, addresses and the names of attached files, as the utility's staff would
// look them up. The app does not call this; the tests read it to see that a request was kept.
using System.Text.Json.Nodes;

namespace ResourceApi;

public static class StartStopTransfer
{
    public static void Map(IEndpointRouteBuilder u)
    {
        // The signed-in user's kept requests at this utility, newest first.
        u.Map("GET", "/Service/StartStopTransferRequests", r => Store.Arr(Store.Rows("ServiceRequests")
            .Where(x => x.I("_UtilityId") == r.UtilityId && x.I("_UserId") == r.User.I("UserId"))
            .Reverse()
            .Select(x => (JsonNode)new JsonObject
            {
                ["ConfirmationNumber"] = x.S("ConfirmationNumber"), ["Option"] = x.S("Option"), ["StartAddress"] = x.S("StartAddress"), ["StopAddress"] = x.S("StopAddress"),
                ["ConnectionDate"] = x.S("ConnectionDate"), ["DisconnectionDate"] = x.S("DisconnectionDate"), ["Customer"] = x.S("Customer"), ["CreatedDate"] = x.S("CreatedDate"),
                ["FileNames"] = Store.Arr((x.O("Model")?.O("FileAttachments")?.Select(g => g.Value as JsonArray) ?? [])
                    .SelectMany(g => g?.OfType<JsonObject>() ?? []).Select(f => (JsonNode)f.S("FileName"))),
            })));
    }
}
