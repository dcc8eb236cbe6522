// Stands in for the web service's user area (/User/...): the signed-in user, activity records and
// log, nav links, registration, password reset, profile changes, secondary users, preferences and
// device registration; and the ownership rules (which accounts and properties a user may see)
// that the other route files use.
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ResourceApi;

public static class Users
{
    public static JsonObject Utility(Req r) =>
        Store.Rows("Utilities").FirstOrDefault(x => x.O("UtilityInfo").I("Id") == r.UtilityId) ?? throw new ApiError(404, "Utility not found.");

    /// <summary>The account numbers the request's user may see: its own and linked accounts, and for
    /// a secondary user the accounts of the properties shared with it.</summary>
    public static List<string> AccountNumbers(Req r)
    {
        var own = r.User.Strs("_AccountNumbers");
        var shared = Store.Rows("Properties").Where(p => Grant(r, p.I("Id") ?? 0) != null).Select(p => p.S("AccountNumber"));
        return own.Concat(shared).Distinct().ToList();
    }

    /// <summary>The permission a secondary user holds on a property shared with it, else null.</summary>
    public static int? Grant(Req r, int propertyId) =>
        r.User.A("UserMeterGroups")?.OfType<JsonObject>().FirstOrDefault(g => g.I("MeterGroupId") == propertyId
            && (g.Dt("ExpirationDate") is not DateTime e || e > DateTime.Now))?.I("Permission");

    public static IEnumerable<JsonObject> Properties(Req r)
    {
        var own = r.User.Strs("_AccountNumbers");
        return Store.Rows("Properties").Where(p => p.I("_UtilityId") == r.UtilityId
            && (own.Contains(p.S("AccountNumber")) || Grant(r, p.I("Id") ?? 0) != null));
    }

    public static JsonObject Property(Req r, int id) =>
        Properties(r).FirstOrDefault(p => p.I("Id") == id) ?? throw new ApiError(404, $"Property {id} not found.");

    public static IEnumerable<JsonObject> Accounts(Req r)
    {
        var numbers = AccountNumbers(r);
        return Store.Rows("Accounts").Where(a => a.I("_UtilityId") == r.UtilityId && numbers.Contains(a.S("AccountNumber")));
    }

    public static JsonObject Account(Req r, string number) =>
        Accounts(r).FirstOrDefault(a => a.S("AccountNumber") == number) ?? throw new ApiError(404, $"Account {number} not found.");

    public static JsonObject Ok(string errorMessage = null, int status = 1) => new() { ["Status"] = status, ["ErrorMessage"] = errorMessage };

    public static JsonObject Fail(string errorMessage) => Ok(errorMessage, 2);

    /// <summary>Adds an entry to the user's access log (what RecordActivity and the server's own
    /// changes write, and the activity log reads).</summary>
    public static void Log(Req r, JsonObject user, JsonNode activity)
    {
        Store.T("ActivityLog").Add(new JsonObject
        {
            ["Id"] = Store.NextId("ActivityLog", "Id"),
            ["_UserId"] = user.I("UserId"),
            ["ConsumerId"] = user.L("_ConsumerId"),
            ["Activity"] = activity?.DeepClone(),
            ["UserIp"] = r.Http.Connection.RemoteIpAddress?.ToString(),
            ["TimeStamp"] = Store.Iso(DateTime.Now),
            ["UtilityId"] = r.UtilityId,
            ["UserItem"] = new JsonObject { ["Id"] = user.I("UserId"), ["EmailAddress"] = user.S("EmailAddress"), ["UserRoleItems"] = new JsonArray() },
        });
    }

    static JsonObject Settings(Req r, string section) => Utility(r).O("UtilitySettings").O(section) ?? new JsonObject();

    static IEnumerable<JsonObject> UtilityUsers(Req r) => Store.Rows("Users").Where(x => x.I("_UtilityId") == r.UtilityId);

    /// <summary>The user a profile change acts on; a consumer impersonated without a user has none.</summary>
    static JsonObject Person(Req r) => r.User.I("UserId") != null ? r.User : throw new ApiError(400, "There is no user to change.");

    /// <summary>Why a new password is refused (mismatch, or the utility's complexity rule), else null.</summary>
    static string PasswordProblem(Req r, string password, string confirm)
    {
        var rs = Settings(r, "RegistrationSettings");
        if (string.IsNullOrEmpty(password)) return "A password is required.";
        if (confirm != null && confirm != password) return "The passwords do not match.";
        if (rs.S("PasswordComplexityPattern") is { Length: > 0 } pattern && !Regex.IsMatch(password, pattern))
            return rs.S("PasswordComplexityValidationMessage") ?? "The password is not complex enough.";
        return null;
    }

    static void CheckPassword(JsonObject user, string password)
    {
        if (user.S("_Password") != password) throw new ApiError(400, "The current password is incorrect.");
    }

    /// <summary>The user named by email (and, when given, one of its account numbers) for the
    /// forgotten-password steps.</summary>
    static JsonObject ResetUser(Req r)
    {
        var user = UtilityUsers(r).FirstOrDefault(x => Store.Eq(x.S("EmailAddress"), r.S("Email")));
        var account = r.S("AccountNumber");
        if (user == null || (!string.IsNullOrWhiteSpace(account) && !user.Strs("_AccountNumbers").Contains(account.Trim())))
            throw new ApiError(400, "No user was found with that email address and account number.");
        return user;
    }

    static JsonObject Register(Req r)
    {
        var rs = Settings(r, "RegistrationSettings");
        JsonObject No(string message) => new() { ["Success"] = false, ["ErrorMessage"] = message };
        var email = (r.S("Email") ?? r.S("EmailAddress"))?.Trim();
        var number = r.S("AccountNumber")?.Trim();
        if (string.IsNullOrEmpty(email) || !email.Contains('@')) return No("A valid email address is required.");
        if (UtilityUsers(r).Any(x => Store.Eq(x.S("EmailAddress"), email))) return No("A user with this email address already exists.");
        if (PasswordProblem(r, r.S("Password"), r.S("ConfirmPassword")) is string problem) return No(problem);
        if (rs.B("RequireFirstAndLastName") && (string.IsNullOrWhiteSpace(r.S("FirstName")) || string.IsNullOrWhiteSpace(r.S("LastName"))))
            return No("First and last name are required.");
        if (string.IsNullOrEmpty(number) && rs.B("RequireAccountNumber")) return No("An account number is required.");
        JsonObject account = null;
        if (!string.IsNullOrEmpty(number))
        {
            account = Store.Rows("Accounts").FirstOrDefault(a => a.I("_UtilityId") == r.UtilityId && a.S("AccountNumber") == number);
            if (account == null) return No("No account was found with that account number.");
            if (!string.IsNullOrWhiteSpace(r.S("Name")) && !Store.Eq(account.S("Name"), r.S("Name"))) return No("The name does not match the name on the account.");
            if (Store.Rows("Users").Any(x => x.Strs("_AccountNumbers").Contains(number))) return No("This account is already registered. Sign in, or reset your password.");
            if (r.I("SelectedBillDeliveryOption") is int delivery and > 0)
            {
                account["AccountIsPaperless"] = delivery == 2;
                account["AccountBillDeliveryStatus"] = delivery == 2 ? 1 : 2;
            }
        }
        var user = new JsonObject
        {
            ["UserId"] = Store.NextId("Users", "UserId"), ["_UtilityId"] = r.UtilityId, ["EmailAddress"] = email, ["_Password"] = r.S("Password"),
            ["SecretQuestion"] = r.S("SecretQuestion"), ["_SecretAnswer"] = r.S("SecretAnswer"),
            ["_AccountNumbers"] = new JsonArray(account == null ? [] : [(JsonNode)number]),
            ["Privileges"] = new JsonArray(), ["UserMeterGroups"] = new JsonArray(), ["SystemMessagingEnabled"] = true, ["PasswordExpired"] = false,
            ["DeleteUserAllowed"] = true, ["_FirstName"] = r.S("FirstName"), ["_LastName"] = r.S("LastName"), ["_NotificationEmail"] = email,
            ["_CreatedDate"] = Store.Iso(DateTime.Now), ["_Preferences"] = new JsonObject(), ["_Devices"] = new JsonArray(),
        };
        Store.T("Users").Add(user);
        Log(r, user, 67);
        return new JsonObject { ["Success"] = true, ["ErrorMessage"] = null };
    }

    /// <summary>The utility's notification choices with this user's selections (the default until it chose).</summary>
    static JsonArray Choices(Req r, string list) => Store.Arr(Utility(r).A(list)?.OfType<JsonObject>().Select(c =>
    {
        var item = (JsonObject)Store.Pub(c);
        item["Selected"] = r.User.O("_Preferences")?[c.S("Value")] is JsonNode chosen ? chosen.GetValue<bool>() : c.B("_Default");
        return item;
    }) ?? []);

    static JsonObject UserInfo(JsonObject user)
    {
        var info = (JsonObject)Store.Pub(user);
        info["UserMeterGroups"] ??= new JsonArray();
        info["Privileges"] ??= new JsonArray();
        return info;
    }

    static JsonObject Links(Req r, JsonObject response)
    {
        var numbers = r.User.Strs("_AccountNumbers");
        response["SavedErrorMessage"] = null;
        response["AccountLinkItems"] = Store.Arr(Store.Rows("Accounts").Where(a => a.I("_UtilityId") == r.UtilityId && numbers.Contains(a.S("AccountNumber")))
            .Select(a => new JsonObject { ["AccountNumber"] = a.S("AccountNumber"), ["ConsumerFullName"] = a.S("ConsumerFullName"), ["ConsumerId"] = a.L("ConsumerId") }));
        return response;
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        // The signed-in user; a service user impersonating someone gets that user (or consumer)
        // in ImpersonatedUser / ImpersonatedConsumerWithoutUser.
        u.Map("GET", "/User", r =>
        {
            var info = UserInfo(r.Caller);
            if (r.User != r.Caller && r.User.I("UserId") != null) info["ImpersonatedUser"] = UserInfo(r.User);
            else if (r.User != r.Caller)
            {
                var account = Store.Rows("Accounts").FirstOrDefault(a => a.L("ConsumerId") == r.User.L("_ConsumerId"));
                info["ImpersonatedConsumerWithoutUser"] = new JsonObject { ["ConsumerId"] = r.User.L("_ConsumerId"), ["FullName"] = account?.S("ConsumerFullName") };
            }
            return info;
        });

        u.Map("POST", "/User/RecordActivity", r =>
        {
            Log(r, r.User, r.Args["Activity"]);
            return Ok();
        });

        u.Map("GET", "/User/ActivityLog", r =>
        {
            int page = r.I("page") ?? 0, size = r.I("pageSize") ?? 100;
            var response = Ok();
            response["UserActivityLogItems"] = Store.Arr(Store.Rows("ActivityLog").Where(a => a.I("_UserId") == r.User.I("UserId") && a.I("UtilityId") == r.UtilityId)
                .OrderByDescending(a => a.Dt("TimeStamp")).ThenByDescending(a => a.L("Id")).Skip(page * size).Take(size));
            return response;
        });

        // Registration and the forgotten-password steps, before sign-in.
        u.Map("POST", "/User/Register", Register, open: true);
        u.Map("POST", "/User/Registration", Register, open: true);
        u.Map("POST", "/User/VerifyAccountInformation", r =>
        {
            var user = ResetUser(r);
            return new JsonObject { ["Status"] = 1, ["ErrorMessage"] = null, ["EmailAddress"] = user.S("EmailAddress"), ["SecretQuestion"] = user.S("SecretQuestion") };
        }, open: true);
        // A right answer sets a temporary password (expired, so the app asks for a new one after
        // signing in with it) and hands it back.
        u.Map("POST", "/User/VerifySecretQuestionAnswer", r =>
        {
            var user = ResetUser(r);
            if (!Store.Eq(user.S("_SecretAnswer"), r.S("SecretAnswer"))) throw new ApiError(400, "The answer to the secret question is not correct.");
            var temporary = "Tmp-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(4)) + "#";
            user["_Password"] = temporary;
            user["PasswordExpired"] = true;
            // Stands in for the email that would carry it.
            Console.WriteLine($"[mail to {user.S("EmailAddress")}] Your temporary password is {temporary}");
            return new JsonObject { ["Status"] = 1, ["ErrorMessage"] = null, ["EmailAddress"] = user.S("EmailAddress"), ["SecretQuestion"] = user.S("SecretQuestion"), ["TemporaryPassword"] = temporary };
        }, open: true);

        // Profile changes, each checked against the current password.
        u.Map("POST", "/User/Password", r =>
        {
            var user = Person(r);
            CheckPassword(user, r.S("CurrentPassword"));
            if (PasswordProblem(r, r.S("NewPassword"), r.S("ConfirmNewPassword") ?? "") is string problem) throw new ApiError(400, problem);
            user["_Password"] = r.S("NewPassword");
            user["PasswordExpired"] = false;
            Log(r, user, 3);
            return Ok();
        });
        u.Map("POST", "/User/Username", r =>
        {
            var user = Person(r);
            CheckPassword(user, r.S("CurrentPassword"));
            var email = r.S("NewEmailAddress")?.Trim();
            if (string.IsNullOrEmpty(email) || !email.Contains('@')) throw new ApiError(400, "Enter a valid email address.");
            if (UtilityUsers(r).Any(x => x != user && Store.Eq(x.S("EmailAddress"), email))) throw new ApiError(400, "A user with this email address already exists.");
            var old = user.S("EmailAddress");
            user["EmailAddress"] = email;
            Log(r, user, 4);
            var response = Ok();
            response["Username"] = email;
            response["OfferToUpdateNotifications"] = Alerts.Recipients(user.I("UserId")).Any(x => x.I("NotificationMethod") == 1 && Store.Eq(x.S("NotificationMethodValue"), old));
            return response;
        });
        // Moves the user's alert recipients from the old address to the new one.
        u.Map("POST", "/User/NotificationEmail", r =>
        {
            var user = Person(r);
            foreach (var x in Alerts.Recipients(user.I("UserId")).Where(x => x.I("NotificationMethod") == 1 && Store.Eq(x.S("NotificationMethodValue"), r.S("OldEmail"))))
                x["NotificationMethodValue"] = r.S("Email");
            user["_NotificationEmail"] = r.S("Email");
            var response = Ok();
            response["Username"] = user.S("EmailAddress");
            return response;
        });
        u.Map("POST", "/User/SecretQuestion", r =>
        {
            var user = Person(r);
            CheckPassword(user, r.S("CurrentPassword"));
            if (string.IsNullOrWhiteSpace(r.S("SecretQuestion")) || string.IsNullOrWhiteSpace(r.S("SecretAnswer")))
                throw new ApiError(400, "A secret question and answer are required.");
            user["SecretQuestion"] = r.S("SecretQuestion");
            user["_SecretAnswer"] = r.S("SecretAnswer");
            Log(r, user, 9);
            return Ok();
        });

        // Deleting oneself removes the user; deleting a secondary user removes the access this
        // user gave it (and the user, when it has nothing else).
        u.Map("POST", "/User/DeleteUser", r =>
        {
            var me = Person(r);
            var target = UtilityUsers(r).FirstOrDefault(x => x.I("UserId") == r.I("UserIdToDelete"));
            if (target == null) return Fail("User not found.");
            if (target != me)
            {
                var grants = target.A("UserMeterGroups");
                var given = grants?.OfType<JsonObject>().Where(g => g.I("CreatedByUserId") == me.I("UserId")).ToList() ?? [];
                if (given.Count == 0) return Fail("You can only remove users you gave access to.");
                foreach (var g in given) grants.Remove(g);
                if (grants.Count > 0 || target.Strs("_AccountNumbers").Count > 0) return Ok();
            }
            else if (!me.B("DeleteUserAllowed")) return Fail("This user can't be deleted.");
            Store.T("Users").Remove(target);
            foreach (var t in Store.Tokens.Where(t => t.Value.UserId == target.I("UserId")).Select(t => t.Key).ToList()) Store.Tokens.Remove(t);
            return Ok();
        });

        // Users this user gave access to its properties, and users registered on its accounts.
        u.Map("GET", "/User/SecondaryUsers", r =>
        {
            var response = Ok();
            response["UserMeterGroupItems"] = Store.Arr(UtilityUsers(r).SelectMany(x => x.A("UserMeterGroups")?.OfType<JsonObject>() ?? [])
                .Where(g => g.I("CreatedByUserId") == r.User.I("UserId")));
            return response;
        });
        u.Map("GET", "/User/RegisteredUsers", r =>
        {
            var mine = r.User.Strs("_AccountNumbers");
            var response = Ok();
            response["RegisteredUsers"] = Store.Arr(UtilityUsers(r).Where(x => x.Strs("_AccountNumbers").Intersect(mine).Any())
                .Select(x => new JsonObject { ["EmailAddress"] = x.S("EmailAddress"), ["LastLoginDate"] = x.S("_LastLoginDate"), ["CreatedDate"] = x.S("_CreatedDate") }));
            return response;
        });

        // Notification preferences: the prompt shows until the user has submitted once, and on a
        // device that has not shown it yet (the app sends no PreferenceSaveDate).
        u.Map("GET", "/User/UserPreferences", r =>
        {
            var response = Ok();
            response["ApplySettingsToAllAccounts"] = true;
            response["PreferencePromptNeeded"] = !r.User.B("_PreferencesSubmitted") || r.Dt("PreferenceSaveDate") == null;
            response["NotificationTypeChoices"] = Choices(r, "_PreferenceChoices");
            response["NotificationCustomTypeChoices"] = Choices(r, "_PreferenceCustomChoices");
            return response;
        });
        u.Map("POST", "/User/SubmitUserPreferences", r =>
        {
            var prefs = (JsonObject)(r.User["_Preferences"] ??= new JsonObject());
            foreach (var c in (r.Args.A("NotificationTypeChoices") ?? []).Concat(r.Args.A("NotificationCustomTypeChoices") ?? []).OfType<JsonObject>())
                if (c.S("Value") is string value) prefs[value] = c.B("Selected");
            r.User["_PreferencesSubmitted"] = true;
            return Ok();
        });

        // Push: the device registration and the system-messaging switch.
        u.Map("POST", "/User/RegisterDevice", r =>
        {
            var device = r.Args.O("DeviceInfo") ?? throw new ApiError(400, "DeviceInfo is required.");
            var devices = (JsonArray)(r.User["_Devices"] ??= new JsonArray());
            foreach (var d in devices.OfType<JsonObject>().Where(d => d.S("DeviceIdentifier") == device.S("DeviceIdentifier")).ToList()) devices.Remove(d);
            var kept = (JsonObject)device.DeepClone();
            kept["RegisteredDate"] = Store.Iso(DateTime.Now);
            devices.Add(kept);
            return Ok();
        });
        // The devices registered for the user (what its push notifications reach).
        u.Map("GET", "/User/Devices", r => Store.Arr(r.User.A("_Devices")?.OfType<JsonObject>() ?? []));
        u.Map("POST", "/User/UpdateSystemMessaging", r =>
        {
            r.User["SystemMessagingEnabled"] = r.B("SystemMessagingEnabled");
            Log(r, r.User, r.B("SystemMessagingEnabled") ? 51 : 52);
            return Ok();
        });

        // Linked accounts: an account is linked by its number (and the name on it, when given).
        u.Map("GET", "/Account/LinkedAccounts", r => Links(r, Ok()));
        u.Map("POST", "/Account/Link", r =>
        {
            var user = Person(r);
            var number = r.S("AccountNumber")?.Trim();
            var account = Store.Rows("Accounts").FirstOrDefault(a => a.I("_UtilityId") == r.UtilityId && a.S("AccountNumber") == number);
            if (account == null) return Links(r, Fail("No account was found with that account number."));
            if (!string.IsNullOrWhiteSpace(r.S("Name")) && !Store.Eq(account.S("Name"), r.S("Name"))) return Links(r, Fail("The name does not match the name on the account."));
            if (user.Strs("_AccountNumbers").Contains(number)) return Links(r, Fail("This account is already linked."));
            ((JsonArray)(user["_AccountNumbers"] ??= new JsonArray())).Add(number);
            return Links(r, Ok());
        });
        // By account number, or (as the app sends it) every account of one customer (ConsumerId).
        u.Map("POST", "/Account/Unlink", r =>
        {
            var user = Person(r);
            var list = user.A("_AccountNumbers");
            var consumer = r.L("ConsumerId");
            var items = list?.Where(x => x?.GetValue<string>() is string n && (consumer == null ? n == r.S("AccountNumber")?.Trim()
                : Store.Rows("Accounts").Any(a => a.I("_UtilityId") == r.UtilityId && a.S("AccountNumber") == n && a.L("ConsumerId") == consumer))).ToList() ?? [];
            if (items.Count == 0) return Links(r, Fail("That account is not linked."));
            if (items.Count == list.Count) return Links(r, Fail("The last account can't be unlinked."));
            foreach (var item in items) list.Remove(item);
            return Links(r, Ok());
        });

        // Nav links of the utility that are current today.
        u.Map("GET", "/User/NavLinks", r =>
        {
            var now = DateTime.Now;
            var links = Utility(r).A("_NavLinks")?.OfType<JsonObject>()
                .Where(l => (l.Dt("StartDate") ?? now) <= now && (l.Dt("EndDate") ?? now) >= now)
                .OrderBy(l => l.M("Order")) ?? Enumerable.Empty<JsonObject>();
            var response = Ok();
            response["NavLinkInfos"] = Store.Arr(links);
            return response;
        });
    }
}
