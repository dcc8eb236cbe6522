// Stands in for the web service's outage area (/Outage/...) and its start/stop/transfer service
// requests (/Service/...): seeded outages, reported outages kept with their confirmation, and
// service requests kept with their confirmation number and attached files.
using System.Text.Json.Nodes;

namespace ResourceApi;

public static class Outages
{
    /// <summary>Outages at the property's service location that have not ended.</summary>
    public static IEnumerable<JsonObject> Active(JsonObject property) =>
        Store.Rows("Outages").Where(o => o.S("ServiceLocationNumber") == property.S("ServiceLocationNumber")
            && (o.Dt("EndDate") is not DateTime e || e > DateTime.Now));
}

public static class Service
{
    // ---- outages

    static JsonArray Locations(Req r, string query) => Store.Arr(Users.Properties(r)
        .Where(p => string.IsNullOrWhiteSpace(query) || $"{p.S("AccountNumber")} {p.S("Street")} {p.S("City")} {p.S("Zip")}".Contains(query.Trim(), StringComparison.OrdinalIgnoreCase))
        .Select(p => new JsonObject
        {
            ["AccountNumber"] = p.S("AccountNumber"), ["ServiceLocationStreet"] = p.S("Street"), ["ServiceLocationCity"] = p.S("City"),
            ["ServiceLocationState"] = p.S("State"), ["ServiceLocationZip"] = p.S("Zip"), ["ServiceLocationNumber"] = p.S("ServiceLocationNumber"),
            ["AccountServiceLocationId"] = p.L("AccountServiceLocationId"),
        }));

    static JsonObject Report(Req r)
    {
        var settings = Users.Utility(r).O("UtilitySettings").O("OutageSettings");
        var response = Users.Ok();
        foreach (var k in new[] { "ServiceLocationQuery", "SelectedAccountNumber", "ServiceLocationNumber", "SelectedAccountServiceLocation", "Comments", "SelectedOutageIssue", "Description", "ContactPhoneNumber" })
            response[k] = r.S(k);
        response["AccountServiceLocations"] = Locations(r, r.S("ServiceLocationQuery"));
        response["OutageIssues"] = Store.Arr(Users.Utility(r).A("_OutageIssues")?.OfType<JsonObject>() ?? []);
        response["OutageMapUrl"] = settings?.S("OutageMapUrl");
        response["IsSubmitOutageReport"] = false;
        response["IsConfirmOutageReport"] = false;
        return response;
    }

    // ---- start / stop / transfer

    static readonly string[] StateNames = ["AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO",
        "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY"];

    static JsonObject Location(JsonObject l, string number = null) => new()
    {
        ["ServiceLocationNumber"] = number ?? l.S("ServiceLocationNumber"), ["Street"] = l.S("Street"), ["City"] = l.S("City"), ["State"] = l.S("State"), ["Zip"] = l.S("Zip"),
        ["Description"] = l.S("Description") ?? string.Join(",", (l.A("_Meters")?.OfType<JsonObject>() ?? []).Select(m => m.I("ServiceType") switch { 1 => "E", 2 => "W", 24 => "R", _ => null }).Where(c => c != null).Distinct()),
        ["ServicesStartable"] = l.S("ServicesStartable"), ["ConnectionDate"] = null, ["LastUpdated"] = null,
        ["ItemDisplayText"] = $"{l.S("Street")}, {l.S("City")} {l.S("State")} {l.S("Zip")}",
    };

    static string Address(JsonObject l) => l == null ? null : $"{l.S("Street")}, {l.S("City")} {l.S("State")} {l.S("Zip")}";

    /// <summary>Days service can't be started or stopped: today, weekends (when the utility works
    /// none) and its holidays, up to as far out as it books.</summary>
    static JsonArray Excluded(JsonObject calendar)
    {
        var list = new JsonArray();
        for (int i = 0; i <= (calendar.I("MaxDaysOut") ?? 60); i++)
        {
            var d = DateTime.Today.AddDays(i);
            var holiday = calendar.A("Holidays")?.Any(h => h?.GetValue<string>() is string s && DateTime.Parse(s).Date == d) == true;
            if (i > 0 && !holiday && !(calendar.B("NoWeekends") && d.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday)) continue;
            list.Add(new JsonObject
            {
                ["Id"] = i + 1, ["Calendar"] = new JsonObject { ["Id"] = 1, ["Name"] = "Field work", ["Description"] = null, ["UserId"] = 0 },
                ["StartDate"] = Store.Iso(d), ["EndDate"] = Store.Iso(d.AddHours(23).AddMinutes(59)), ["Description"] = i == 0 ? "Today" : holiday ? "Holiday" : "Weekend", ["UserId"] = 0,
            });
        }
        return list;
    }

    static bool Bookable(JsonObject calendar, DateTime? day) =>
        day is DateTime d && d.Date > DateTime.Today && d.Date <= DateTime.Today.AddDays(calendar.I("MaxDaysOut") ?? 60)
        && !Excluded(calendar).OfType<JsonObject>().Any(x => x.Dt("StartDate")?.Date == d.Date);

    /// <summary>Takes the app's process model one step on: a new model starts at the service
    /// option; each step's answers are checked before the next step; the summary step files the
    /// request (kept, with its confirmation number) and leads to the final page. The option is
    /// read as 2 transfer, 3 stop, anything else start.</summary>
    static object Process(Req r, bool signedIn)
    {
        var utility = Users.Utility(r);
        var sst = utility.O("UtilitySettings").O("StartStopTransferSettings");
        var calendar = utility.O("_ServiceCalendar") ?? new JsonObject();
        // The files the utility takes with a request (kept in the request's model); none when unset.
        var attachments = utility.O("_StartStopTransferAttachments");
        var integration = sst?.I("IntegrationType") ?? 0;
        var c2m = integration == 23;
        JsonObject Out(JsonObject model, string error = null)
        {
            var response = error == null ? Users.Ok() : Users.Fail(error);
            response["IntegrationType"] = integration;
            response["ProcessModel_Serialized"] = model.ToJsonString();
            return response;
        }
        var text = r.S("ProcessModel_Serialized");
        var model = string.IsNullOrEmpty(text) ? null : JsonNode.Parse(text, Store.CI) as JsonObject;
        var mine = signedIn ? Users.Properties(r).ToList() : [];
        if (model == null)
        {
            var selected = mine.FirstOrDefault(p => p.I("Id") == r.I("SelectedPropertyId")) ?? mine.FirstOrDefault();
            var allowed = sst?.B("StartStopTransferConfigurationEnabled") == true;
            model = new JsonObject
            {
                ["StartStopTransferServiceStep"] = 1, ["IsAllowed"] = allowed, ["AdvanceStep"] = false, ["Success"] = false, ["ErrorMessage"] = allowed ? null : "Start, stop and transfer is not offered.",
                ["NextButtonText"] = "Next", ["CancelButtonText"] = "Cancel", ["ProgressBarTotalSteps"] = c2m ? 7 : 6, ["ProgressBarStep"] = 1,
                ["ExternalStartRequest"] = !signedIn, ["IsMobile"] = true, ["AccountNumber"] = selected?.S("AccountNumber"), ["EmailAddress"] = signedIn ? r.User.S("EmailAddress") : null,
                ["ServiceLocationList"] = signedIn ? Store.Arr(mine.Select(p => Location(p))) : null, ["ServiceLocationSearchResultsList"] = new JsonArray(),
                ["SelectedStopServiceLocationNumber"] = selected?.S("ServiceLocationNumber"), ["IsMailingSameAsServiceLocation"] = true,
                ["ExcludedConnectionDates"] = Excluded(calendar), ["ExcludedDisconnectionDates"] = Excluded(calendar),
                ["States"] = new JsonArray(StateNames.Select(s => (JsonNode)new JsonObject { ["Disabled"] = false, ["Group"] = null, ["Selected"] = false, ["Text"] = s, ["Value"] = s }).ToArray()),
                ["Countries"] = new JsonArray(new JsonObject { ["Disabled"] = false, ["Group"] = null, ["Selected"] = true, ["Text"] = "United States", ["Value"] = "US" }),
                ["FileAttachmentsEnabled"] = attachments != null, ["FileAttachmentsRequired"] = false, ["HasStartStopFileAttachments"] = false, ["IsResidential"] = true,
                ["FileSizeMax"] = attachments?.S("FileSizeMax"),
                ["DocumentAttachmentsProcessModel"] = attachments == null ? null : new JsonObject
                {
                    ["SaveURL"] = "/Service/StartStopTransferAttachFiles", ["FileNameLengthMax"] = attachments.I("FileNameLengthMax"), ["FileSizeMax"] = attachments.S("FileSizeMax"),
                    ["FileExtensionsAllowed"] = attachments.S("FileExtensionsAllowed"), ["FileNameRegex"] = null, ["FileAttachmentsRequired"] = false,
                },
            };
            return Out(model);
        }
        if (!model.B("AdvanceStep")) return Out(model);
        model["AdvanceStep"] = false;
        model["ErrorMessage"] = null;
        var step = model.I("StartStopTransferServiceStep") ?? 1;
        var option = model.I("SelectedServiceOption") ?? 0;
        bool starts = option != 3, stops = option is 2 or 3;
        int Next(int s) => s switch
        {
            1 => 2, 2 => 3, 3 => 4,
            4 => c2m ? 8 : starts ? 5 : 6,
            8 => starts ? 5 : 6,
            5 => 6, _ => 7,
        };
        var startable = calendar.A("Locations")?.OfType<JsonObject>().ToList() ?? [];
        switch (step)
        {
            case 1 when option == 0:
                return Out(model, "Choose start, stop or transfer.");
            case 2 when model.B("StartSearchRequest") || model.B("StopSearchRequest"):
                var words = new[] { model.S("StreetNumber"), model.S("AptSuiteNumber"), model.S("City"), model.S("ZipCode") }.Where(w => !string.IsNullOrWhiteSpace(w)).ToList();
                var found = startable.Where(l => words.Count > 0 && words.All(w => Address(l).Contains(w.Trim(), StringComparison.OrdinalIgnoreCase))).Select(l => (JsonNode)Location(l)).ToArray();
                model["ServiceLocationSearchResultsList"] = new JsonArray(found);
                model["StartSearchRequest"] = false;
                model["StopSearchRequest"] = false;
                return Out(model, found.Length == 0 ? "No service address matches that search." : null);
            case 2:
                var start = startable.FirstOrDefault(l => l.S("ServiceLocationNumber") == model.S("SelectedStartServiceLocationNumber"));
                var stop = mine.FirstOrDefault(p => p.S("ServiceLocationNumber") == model.S("SelectedStopServiceLocationNumber"));
                if (starts && start == null) return Out(model, "Choose the address to start service at.");
                if (stops && stop == null) return Out(model, "Choose the address to stop service at.");
                model["SelectedStartServiceLocationAddress"] = starts ? Address(start) : null;
                model["SelectedStopServiceLocationAddress"] = stops ? Address(stop) : null;
                if (stops) model["AccountNumber"] = stop.S("AccountNumber");
                break;
            case 3:
                if (starts && !Bookable(calendar, model.Dt("ConnectionDate"))) return Out(model, "That start date is not available; choose another.");
                if (stops && !Bookable(calendar, model.Dt("DisconnectionDate"))) return Out(model, "That stop date is not available; choose another.");
                break;
            case 4 when !model.B("IsMailingSameAsServiceLocation")
                && new[] { "BillingAddressOne", "BillingCity", "BillingState", "BillingZip" }.Any(k => string.IsNullOrWhiteSpace(model.S(k))):
                return Out(model, "Enter the billing address, city, state and ZIP code.");
            // GalvoNia asks for one customer name; C2M for a first and a last name.
            case 5 when starts && !signedIn && (string.IsNullOrWhiteSpace(model.S("NewCustomerFirstName")) || c2m && string.IsNullOrWhiteSpace(model.S("NewCustomerLastName"))):
                return Out(model, c2m ? "Enter the customer's first and last name." : "Enter the customer's name.");
            case 6:
                var confirmation = $"SR-{DateTime.Now:yyMMdd}-{Store.T("ServiceRequests").Count + 1:D4}";
                Store.T("ServiceRequests").Add(new JsonObject
                {
                    ["ConfirmationNumber"] = confirmation, ["_UtilityId"] = r.UtilityId, ["_UserId"] = r.User?.I("UserId"), ["Option"] = option == 2 ? "Transfer" : option == 3 ? "Stop" : "Start",
                    ["StartAddress"] = model.S("SelectedStartServiceLocationAddress"), ["StopAddress"] = model.S("SelectedStopServiceLocationAddress"),
                    ["ConnectionDate"] = starts ? model.S("ConnectionDate") : null, ["DisconnectionDate"] = stops ? model.S("DisconnectionDate") : null,
                    ["Customer"] = $"{model.S("NewCustomerFirstName")} {model.S("NewCustomerLastName")}".Trim(), ["CreatedDate"] = Store.Iso(DateTime.Now),
                    ["Model"] = model.DeepClone(),
                });
                model["Success"] = true;
                model["NewCustomerAccountNumber"] = starts ? $"{r.UtilityId}{Store.T("ServiceRequests").Count:D7}" : null;
                model["TextOverride"] = $"Your request has been received. Confirmation number {confirmation}.";
                model["ConfirmationNumber"] = confirmation;
                break;
        }
        // The mailing premise is the start location's while the mailing address is the same as it.
        model["MailingPremiseId"] = starts && model.B("IsMailingSameAsServiceLocation") ? model.S("SelectedStartServiceLocationNumber") : null;
        model["StartStopTransferServiceStep"] = Next(step);
        model["ProgressBarStep"] = Math.Min(model.I("ProgressBarTotalSteps") ?? 7, (model.I("ProgressBarStep") ?? 1) + (step == 7 ? 0 : 1));
        return Out(model);
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        u.Map("GET", "/Outage/Internal", Report);
        // A report needs an issue and one of the user's service locations (and a phone number
        // where the utility asks for one); it is kept as a reported outage at that location.
        u.Map("POST", "/Outage/Internal", r =>
        {
            var settings = Users.Utility(r).O("UtilitySettings").O("OutageSettings");
            var issue = (Users.Utility(r).A("_OutageIssues")?.OfType<JsonObject>() ?? []).FirstOrDefault(i => i.S("Id") == r.S("SelectedOutageIssue") || i.S("ProblemCode") == r.S("SelectedOutageIssue"));
            if (issue == null) return Users.Fail("Choose what is wrong.");
            var property = Users.Properties(r).FirstOrDefault(p => p.S("AccountServiceLocationId") == r.S("SelectedAccountServiceLocation")
                || p.S("ServiceLocationNumber") == (r.S("ServiceLocationNumber") ?? r.S("SelectedAccountServiceLocation"))
                || (string.IsNullOrEmpty(r.S("SelectedAccountServiceLocation")) && string.IsNullOrEmpty(r.S("ServiceLocationNumber")) && p.S("AccountNumber") == r.S("SelectedAccountNumber")));
            if (property == null) return Users.Fail("Choose the service address that is affected.");
            var phone = new string((r.S("ContactPhoneNumber") ?? "").Where(char.IsDigit).ToArray());
            if (settings?.B("RequireContactPhoneNumber") == true && phone.Length is not (10 or 11)) return Users.Fail("Enter a contact phone number.");
            if (settings?.B("RequireContactFirstName") == true && string.IsNullOrWhiteSpace(r.S("ContactFirstName"))) return Users.Fail("Enter a contact first name.");
            var id = Store.NextId("Outages", "OutageId");
            Store.T("Outages").Add(new JsonObject
            {
                ["OutageId"] = id, ["_UtilityId"] = r.UtilityId, ["ServiceLocationNumber"] = property.S("ServiceLocationNumber"), ["StartDate"] = Store.Iso(DateTime.Now),
                ["EndDate"] = null, ["Cause"] = issue.S("Description"), ["Status"] = "Reported", ["Comments"] = r.S("Comments"), ["ContactPhoneNumber"] = phone,
                ["ContactFirstName"] = r.S("ContactFirstName"), ["ReportedBy"] = r.User.I("UserId"), ["ConfirmationNumber"] = $"OR-{id:D5}",
            });
            var response = Users.Ok();
            response["ConfirmationNumber"] = $"OR-{id:D5}";
            return response;
        });
        u.Map("GET", "/Outage/Status", r => Store.Arr(Users.Properties(r).SelectMany(Outages.Active)));

        u.Map("POST", "/Service/InternalStartStopTransfer", r => Process(r, true));
        u.Map("POST", "/Service/ExternalStartService", r => Process(r, r.User != null), open: true);
    }
}
