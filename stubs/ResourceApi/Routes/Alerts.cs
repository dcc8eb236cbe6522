// Stands in for the web service's alert area (/Communication/...): the user's communication
// settings with their recipients, the alert types a property offers, and the history of what
// was sent (which saving a setting or resending a confirmation adds to).
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ResourceApi;

public static class Alerts
{
    // The app writes enums in query strings by name.
    static readonly Dictionary<string, int> Types = Store.Names("None=0", "Messaging=1", "Threshold=2", "Outages=4", "WeeklySummary=16", "Scorecard=32",
        "NewBillNotification=64", "ProgramEventNotification=128", "CustomNotification=256", "BillPaymentReminderNotification=512", "BillPaymentOverdueNotification=1024",
        "BillPaymentAppliedNotification=2048", "EnergyChallengeAlerts=4096", "WaterLeakDetectionAlerts=8192", "ScheduledPaymentReminderNotification=16384",
        "RegisteredUserServiceRelatedAlert=32768");
    static readonly Dictionary<string, int> Categories = Store.Names("None=0", "System=1", "Billing=2", "Service=3", "Usage=4", "Programs=6", "Challenge=7", "Other=8", "Scorecard=9");

    static IEnumerable<JsonObject> Settings(Req r) =>
        Store.Rows("CommunicationSettings").Where(s => s.I("UserId") == r.User.I("UserId") && s.I("_UtilityId") == r.UtilityId);

    /// <summary>Every recipient of the user's settings (what an email change may move).</summary>
    public static IEnumerable<JsonObject> Recipients(int? userId) =>
        Store.Rows("CommunicationSettings").Where(s => s.I("UserId") == userId).SelectMany(s => s.A("Recipients")?.OfType<JsonObject>() ?? []);

    static string Problem(JsonObject x) => x.I("NotificationMethod") switch
    {
        1 when !Regex.IsMatch(x.S("NotificationMethodValue") ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$") => $"\"{x.S("NotificationMethodValue")}\" is not a valid email address.",
        2 when !Regex.IsMatch(Regex.Replace(x.S("NotificationMethodValue") ?? "", @"[\s\-\(\)\.]", ""), @"^\+?1?\d{10}$") => $"\"{x.S("NotificationMethodValue")}\" is not a valid mobile number.",
        4 when x.O("DeviceInfo") == null && string.IsNullOrEmpty(x.S("NotificationMethodValue")) => "A push recipient needs a device.",
        1 or 2 or 4 => null,
        _ => "Choose email, text or push for each recipient.",
    };

    static void History(Req r, JsonObject setting, int messageType, string subject, string body, JsonObject recipient)
    {
        var sms = recipient.I("NotificationMethod") == 2;
        Store.T("AlertHistory").Add(new JsonObject
        {
            ["Id"] = Store.NextId("AlertHistory", "Id"), ["UserId"] = r.User.I("UserId"), ["MessageType"] = messageType, ["AccountNumber"] = setting.S("AccountNumber"),
            ["MeterGroupId"] = setting.I("MeterGroupId"), ["To"] = recipient.S("NotificationMethodValue"), ["Subject"] = subject, ["Body"] = body,
            ["SentDate"] = Store.Iso(DateTime.Now), ["HasBeenViewed"] = false, ["Delivery"] = Store.Iso(DateTime.Now), ["IsSms"] = sms,
            ["PhoneNumber"] = sms ? recipient.S("NotificationMethodValue") : null, ["IsPush"] = recipient.I("NotificationMethod") == 4,
            ["NotificationMethod"] = recipient.I("NotificationMethod"), ["_NotificationType"] = setting.I("NotificationType"), ["_Category"] = 1,
        });
    }

    /// <summary>Saves a setting (a new one when its Id is 0): recipients are checked, a new
    /// text recipient waits for confirmation, and email recipients are told of the change.
    /// Returns why it was refused, else null.</summary>
    public static string Add(Req r, JsonObject setting)
    {
        if ((setting.I("NotificationType") ?? 0) == 0) return "Choose the kind of alert.";
        var recipients = setting.A("Recipients")?.OfType<JsonObject>().ToList() ?? [];
        if (recipients.Count == 0) return "Add at least one recipient.";
        if (recipients.Select(Problem).FirstOrDefault(p => p != null) is string problem) return problem;
        // An account's alert comes with MeterGroupId 0 (no property).
        var property = setting.I("MeterGroupId") is int g and > 0 ? Users.Property(r, g) : null;
        var account = setting.S("AccountNumber") is { Length: > 0 } n ? Users.Account(r, n) : property != null ? Users.Account(r, property.S("AccountNumber")) : null;
        var existing = setting.I("Id") is int id and > 0 ? Settings(r).FirstOrDefault(s => s.I("Id") == id) ?? throw new ApiError(404, "Alert not found.") : null;
        // A recipient is the user's, whichever alerts send to it: the same address keeps its id
        // (and a text number its confirmation) in every alert.
        var before = Settings(r).SelectMany(s => s.A("Recipients")?.OfType<JsonObject>() ?? []).ToList();
        var nextId = Store.Rows("CommunicationSettings").SelectMany(s => s.A("Recipients")?.OfType<JsonObject>() ?? []).Select(x => x.I("Id") ?? 0).DefaultIfEmpty(9500).Max();
        var kept = new JsonArray();
        foreach (var x in recipients)
        {
            var copy = (JsonObject)x.DeepClone();
            var old = before.Concat(kept.OfType<JsonObject>()).FirstOrDefault(b => b.I("NotificationMethod") == x.I("NotificationMethod") && Store.Eq(b.S("NotificationMethodValue"), x.S("NotificationMethodValue")));
            copy["Id"] = old?.I("Id") ?? ++nextId;
            copy["SmsStatus"] = old?.I("SmsStatus") ?? (x.I("NotificationMethod") == 2 ? 3 : 0);
            copy["Enabled"] = x["Enabled"] == null || x.B("Enabled");
            // An address given twice is kept once, enabled if either asks for it.
            if (kept.OfType<JsonObject>().FirstOrDefault(k => k.I("Id") == copy.I("Id")) is JsonObject twin)
                twin["Enabled"] = twin.B("Enabled") || copy.B("Enabled");
            else
                kept.Add(copy);
        }
        var saved = existing ?? new JsonObject { ["Id"] = Store.NextId("CommunicationSettings", "Id"), ["_UtilityId"] = r.UtilityId, ["UserId"] = r.User.I("UserId") };
        foreach (var (k, v) in setting) if (k is not ("Id" or "UserId" or "Recipients") && !k.StartsWith('_')) saved[k] = v?.DeepClone();
        saved["MeterGroupName"] = property?.S("Name");
        saved["AccountNumber"] = account?.S("AccountNumber");
        saved["AccountNumberDisplay"] = account?.S("AccountNumberDisplay");
        saved["Recipients"] = kept;
        if (existing == null) Store.T("CommunicationSettings").Add(saved);
        foreach (var x in kept.OfType<JsonObject>().Where(x => x.I("NotificationMethod") == 1))
            History(r, saved, 5, "Your alert settings have changed", $"Your \"{saved.S("Name")}\" alert was saved.", x);
        Users.Log(r, r.User, existing == null ? 21 : 23);
        return null;
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        u.Map("GET", "/Communication", r => Store.Arr(Settings(r)));

        // The alerts a property can have: the utility's types, less those it turned off.
        u.Map("GET", "/Communication/GetAlertTypes", r =>
        {
            var property = r.I("selectedPropertyId") is int id ? Users.Property(r, id) : Users.Properties(r).FirstOrDefault();
            var settings = Users.Utility(r).O("UtilitySettings");
            var disabled = settings.O("AlertSettings")?.I("DisabledNotificationTypes") ?? 0;
            var outages = settings.O("OutageSettings")?.B("OutageNotificationsEnabled") == true;
            var account = property == null ? null : Users.Account(r, property.S("AccountNumber"));
            return Store.Arr((Users.Utility(r).A("_AlertTypes")?.OfType<JsonObject>() ?? [])
                .Where(t => (t.I("NotificationType") & disabled) == 0 && (t.I("NotificationType") != 4 || outages))
                .Select(t => new JsonObject
                {
                    ["Id"] = 0, ["MeterGroupId"] = property?.I("Id"), ["MeterGroupName"] = property?.S("Name"), ["AccountNumber"] = account?.S("AccountNumber"),
                    ["AccountNumberDisplay"] = account?.S("AccountNumberDisplay"), ["Grouping"] = t.S("Grouping"), ["Name"] = t.S("Name"), ["Description"] = t.S("Description"),
                    ["Details"] = null, ["NotificationType"] = t.I("NotificationType"), ["Enabled"] = false, ["UserId"] = r.User.I("UserId"), ["IsSystemNotification"] = false,
                    ["Recipients"] = new JsonArray(), ["NotificationCustomType"] = null,
                    ["MeterDictionary"] = t.I("NotificationType") == 2 && property != null
                        ? new JsonObject(property.A("_Meters")!.OfType<JsonObject>().Select(m => KeyValuePair.Create(m.S("MeterId"), (JsonNode)JsonValue.Create(m.S("MeterNumber")))))
                        : new JsonObject(),
                }));
        });

        u.Map("POST", "/Communication/Save", r =>
            Add(r, r.Args.O("CommunicationSetting") ?? throw new ApiError(400, "CommunicationSetting is required.")) is string problem ? Users.Fail(problem) : Users.Ok());
        u.Map("POST", "/Communication/Delete", r =>
        {
            var setting = Settings(r).FirstOrDefault(s => s.I("Id") == r.Args.O("CommunicationSetting")?.I("Id"));
            if (setting == null) return Users.Fail("Alert not found.");
            Store.T("CommunicationSettings").Remove(setting);
            Users.Log(r, r.User, 22);
            return Users.Ok();
        });

        // Recipients across the user's alerts, each address once.
        u.Map("GET", "/Communication/GetExistingRecipients", r =>
            Store.Arr(Settings(r).SelectMany(s => s.A("Recipients")?.OfType<JsonObject>() ?? [])
                .GroupBy(x => (x.I("NotificationMethod"), x.S("NotificationMethodValue")?.ToLowerInvariant())).Select(g => g.First())));
        u.Map("POST", "/Communication/DeleteRecipient", r =>
        {
            var id = r.I("RecipientId");
            var settingId = r.Args.O("CommunicationSetting")?.I("Id") ?? 0;
            var removed = 0;
            foreach (var s in Settings(r).Where(s => settingId == 0 || s.I("Id") == settingId))
            {
                var list = s.A("Recipients");
                var x = list?.OfType<JsonObject>().FirstOrDefault(x => x.I("Id") == id);
                if (x != null) { list.Remove(x); removed++; }
            }
            return removed > 0 ? Users.Ok() : Users.Fail("Recipient not found.");
        });
        u.Map("POST", "/Communication/ResendPendingRecipient", r =>
        {
            var settingId = r.Args.O("CommunicationSetting")?.I("Id") ?? 0;
            var pair = Settings(r).Where(s => settingId == 0 || s.I("Id") == settingId)
                .SelectMany(s => (s.A("Recipients")?.OfType<JsonObject>() ?? []).Select(x => (Setting: s, Recipient: x))).FirstOrDefault(p => p.Recipient.I("Id") == r.I("RecipientId"));
            if (pair.Recipient == null) return Users.Fail("Recipient not found.");
            if (pair.Recipient.I("SmsStatus") != 3) return Users.Fail("This recipient is not waiting for confirmation.");
            pair.Recipient["_ResentDate"] = Store.Iso(DateTime.Now);
            History(r, pair.Setting, 1, "Confirm text alerts", $"{Users.Utility(r).O("UtilitySettings").S("UtilityName")}: reply YES to receive text alerts.", pair.Recipient);
            return Users.Ok();
        });

        u.Map("GET", "/Communication/GetAlertHistory", r =>
        {
            int? type = r.Args.E("NotificationType", Types), category = r.Args.E("NotificationCategoryType", Categories);
            var response = Users.Ok();
            response["NotificationCenterMessage"] = null;
            response["AlertHistoryItems"] = Store.Arr(Store.Rows("AlertHistory").Where(h => h.I("UserId") == r.User.I("UserId")
                && (type is null or 0 || h.I("_NotificationType") == type) && (category is null or 0 || h.I("_Category") == category))
                .OrderByDescending(h => h.Dt("SentDate")));
            return response;
        });
    }
}
