// Stands in for the web service's programs (/Program/...) and action challenge
// (/ActionChallenge/...) areas: enrolments kept per account, peak-time rebate event results
// worked out from the account's hourly readings, and action completes, favourites and progress
// kept per property (meter group).
using System.Globalization;
using System.Text.Json.Nodes;

namespace ResourceApi;

public static class Programs
{
    static JsonObject AccountOf(Req r, string number) =>
        string.IsNullOrEmpty(number) ? Users.Accounts(r).FirstOrDefault() ?? throw new ApiError(404, "No account.") : Users.Account(r, number);

    /// <summary>The utility's current programs that suit the account (residential or commercial),
    /// enrolled or not.</summary>
    static IEnumerable<JsonObject> Eligible(Req r, JsonObject account) => Store.Rows("Programs").Where(p => p.I("_UtilityId") == r.UtilityId
        && (p.Dt("End") is not DateTime end || end > DateTime.Now)
        && (account.B("AccountIsCommercial") ? p.B("_Commercial") : p.B("_Residential")));

    static IEnumerable<JsonObject> Enrolled(string account) =>
        Store.Rows("AccountPrograms").Where(a => a.S("AccountNumber") == account && a.S("End") == null);

    /// <summary>An event's result for the account: the electricity used in the event hours against
    /// the average of the same hours on the ten weekdays before it; what was saved earns the
    /// program's rebate per kWh.</summary>
    static JsonObject EventResult(JsonObject accountProgram, JsonObject program, JsonObject ev)
    {
        DateTime start = ev.Dt("StartDate")!.Value, end = ev.Dt("EndDate") ?? start.AddHours(3);
        if (end > DateTime.Now || ev.S("CancelledDate") != null) return null;
        var meters = Store.Rows("Properties").Where(p => p.S("AccountNumber") == accountProgram.S("AccountNumber"))
            .SelectMany(p => Properties.Meters(p, 1)).ToList();
        var hours = Properties.Readings(meters, true).ToDictionary(a => a.At, a => a.Value);
        double Window(DateTime day) => Enumerable.Range(0, (int)(end - start).TotalHours).Sum(h => hours.GetValueOrDefault(day.Date + start.TimeOfDay + TimeSpan.FromHours(h)));
        var baseDays = Enumerable.Range(1, 30).Select(i => start.Date.AddDays(-i)).Where(d => d.DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday)).Take(10).ToList();
        if (!hours.ContainsKey(start) || baseDays.Any(d => !hours.ContainsKey(d))) return null;
        var baseline = baseDays.Average(Window);
        var variance = Math.Round(baseline - Window(start), 2);
        var credit = Math.Round(Math.Max(0, variance) * (double)(program.M("_RebatePerKwh") ?? 0), 2);
        return new JsonObject
        {
            ["Id"] = ev.I("Id") * 1000 + accountProgram.I("Id"), ["AccountProgramId"] = accountProgram.I("Id"), ["ProgramEventId"] = ev.I("Id"), ["Details"] = null,
            ["AccountProgramEventDetails"] = new JsonObject
            {
                ["kWhVariance"] = variance, ["CreditAmount"] = credit, ["PercentSaved"] = baseline == 0 ? 0 : Math.Round(variance / baseline * 100, 1), ["EmailId"] = 0,
            },
        };
    }

    static IEnumerable<JsonObject> Events(JsonObject accountProgram) => Store.Rows("ProgramEvents")
        .Where(e => e.I("ProgramId") == accountProgram.I("ProgramId") && e.Dt("StartDate") >= accountProgram.Dt("Start")
            && (accountProgram.Dt("End") is not DateTime end || e.Dt("StartDate") <= end))
        .OrderByDescending(e => e.Dt("StartDate"));

    /// <summary>The peak-time rebate widget for the property's account, or null where the utility
    /// has no such program for it.</summary>
    public static JsonObject Rebate(Req r, JsonObject property)
    {
        var account = Users.Account(r, property.S("AccountNumber"));
        var program = Eligible(r, account).FirstOrDefault(p => p.S("ExternalIdentifier") == "PTR");
        if (program == null) return null;
        var enrolment = Enrolled(account.S("AccountNumber")).FirstOrDefault(a => a.I("ProgramId") == program.I("Id"));
        var w = new JsonObject
        {
            ["CreditAmount"] = null, ["EventScheduledDateDisplay"] = null, ["EventScheduledTimePeriodDisplay"] = null, ["TotalSavingsText"] = null,
            ["ImageUrl"] = null, ["ImageWidth"] = 0, ["ImageHeight"] = 0, ["ShowAsEventScheduled"] = false, ["ShowAsEventStarted"] = false, ["ShowAsEventEnded"] = false,
            ["ShowAsTotalSavings"] = false, ["ShowAsEnrolled"] = enrolment != null, ["ShowAsSignUp"] = enrolment == null,
        };
        if (enrolment == null) { w["TotalSavingsText"] = $"Sign up for {program.S("DisplayName")}"; return w; }
        var us = CultureInfo.GetCultureInfo("en-US");
        var now = DateTime.Now;
        var current = Events(enrolment).LastOrDefault(e => e.Dt("EndDate") > now && e.Dt("StartDate") <= now.AddDays(7));
        if (current != null)
        {
            var (start, end) = (current.Dt("StartDate")!.Value, current.Dt("EndDate")!.Value);
            w[start <= now ? "ShowAsEventStarted" : "ShowAsEventScheduled"] = true;
            w["EventScheduledDateDisplay"] = start.ToString("dddd, MMM d", us);
            w["EventScheduledTimePeriodDisplay"] = $"{start.ToString("h:mm tt", us)} - {end.ToString("h:mm tt", us)}";
            return w;
        }
        var credits = Events(enrolment).Where(e => e.Dt("StartDate")?.Year == now.Year).Select(e => EventResult(enrolment, program, e)).Where(x => x != null)
            .Sum(x => x.O("AccountProgramEventDetails").M("CreditAmount") ?? 0);
        w["ShowAsTotalSavings"] = true;
        w["CreditAmount"] = credits;
        w["TotalSavingsText"] = $"{credits.ToString("C", us)} earned this year";
        return w;
    }

    // ---- action challenges

    static IEnumerable<JsonObject> Completes(int meterGroup) => Store.Rows("ActionCompletes").Where(c => c.I("MeterGroupId") == meterGroup);

    static JsonObject Challenge(Req r, JsonObject c, int? meterGroup)
    {
        var item = (JsonObject)Store.Pub(c);
        var actions = Store.Rows("Actions").Where(a => a.I("ActionChallengeId") == c.I("Id") && a.B("Active")).ToList();
        item["Causes"] = Store.Arr(Store.Rows("ActionChallengeCauses").Where(x => x.I("ActionChallengeId") == c.I("Id")));
        item["Actions"] = Store.Arr(actions);
        item["TotalMaximumPoints"] = actions.Sum(a => a.I("Points") ?? 0);
        // Points per property that took part, for the progress page.
        var ids = actions.Select(a => a.L("Id")).ToHashSet();
        var byGroup = Store.Rows("ActionCompletes").Where(x => ids.Contains(x.L("ActionId"))).GroupBy(x => x.I("MeterGroupId"))
            .ToDictionary(g => g.Key, g => g.Sum(x => x.I("Points") ?? 0));
        item["MeterGroupTotalPointsEarned"] = meterGroup == null ? 0 : byGroup.GetValueOrDefault(meterGroup);
        item["NumberOfEnrolled"] = byGroup.Count;
        item["CommunityAverage"] = byGroup.Count == 0 ? 0 : Math.Round(byGroup.Values.Average(), 1);
        item["HighestMeterGroupPointValue"] = byGroup.Count == 0 ? 0 : byGroup.Values.Max();
        var causes = Store.Rows("MeterGroupCauses").Where(x => x.I("MeterGroupId") == meterGroup).Select(x => x.I("ActionChallengeCauseId")).ToList();
        item["SelectedActionChallengeCauseId"] = causes.LastOrDefault() ?? 0;
        // Each cause's completes: those of the properties whose latest chosen cause it is.
        var causeOf = Store.Rows("MeterGroupCauses").GroupBy(x => x.I("MeterGroupId")).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Dt("CreatedDate")).Last().I("ActionChallengeCauseId"));
        var dictionary = new JsonObject();
        foreach (var cause in Store.Rows("ActionChallengeCauses").Where(x => x.I("ActionChallengeId") == c.I("Id")))
            dictionary[cause.I("Id").ToString()] = Store.Arr(Store.Rows("ActionCompletes").Where(x => ids.Contains(x.L("ActionId")) && causeOf.GetValueOrDefault(x.I("MeterGroupId")) == cause.I("Id")));
        item["CauseDictionary"] = dictionary;
        return item;
    }

    static JsonObject Challenges(Req r, int? id, int? meterGroup)
    {
        var response = Users.Ok();
        response["ActionChallengeItems"] = Store.Arr(Store.Rows("ActionChallenges")
            .Where(c => c.I("_UtilityId") == r.UtilityId && (id == null || c.I("Id") == id)).Select(c => Challenge(r, c, meterGroup)));
        return response;
    }

    static int Group(Req r, string key) => Users.Property(r, r.RouteInt(key) is int g and > 0 ? g : r.I("MeterGroupId") ?? 0).I("Id")!.Value;

    public static void Map(IEndpointRouteBuilder u)
    {
        u.Map("GET", "/Program/EligiblePrograms/{accountNumber?}", r =>
        {
            var response = Users.Ok();
            response["Programs"] = Store.Arr(Eligible(r, AccountOf(r, r.Route("accountNumber"))));
            return response;
        });
        u.Map("GET", "/Program/EnrolledPrograms/{accountNumber?}", r =>
        {
            var response = Users.Ok();
            response["AccountPrograms"] = Store.Arr(Enrolled(AccountOf(r, r.Route("accountNumber")).S("AccountNumber")));
            response["IsOnWaitList"] = false;
            return response;
        });
        u.Map("GET", "/Program/EnrolledProgramEvents/{accountProgramId?}", r =>
        {
            var numbers = Users.AccountNumbers(r);
            var enrolment = Store.Rows("AccountPrograms").FirstOrDefault(a => a.I("Id") == r.RouteInt("accountProgramId") && numbers.Contains(a.S("AccountNumber")));
            if (enrolment == null) return Users.Fail("Enrolment not found.");
            var program = Store.Rows("Programs").First(p => p.I("Id") == enrolment.I("ProgramId"));
            var events = Events(enrolment).Select(e => new JsonObject { ["ProgramEvent"] = Store.Pub(e), ["AccountProgramEventResult"] = EventResult(enrolment, program, e) }).ToList();
            var response = Users.Ok();
            response["EnrolledProgramEvents"] = Store.Arr(events);
            response["AnnualTotalSavingsList"] = Store.Arr(events.Where(e => e.O("AccountProgramEventResult") != null)
                .GroupBy(e => e.O("ProgramEvent").Dt("StartDate")!.Value.Year).OrderByDescending(g => g.Key)
                .Select(g => new JsonObject { ["Year"] = g.Key, ["Amount"] = g.Sum(e => e.O("AccountProgramEventResult").O("AccountProgramEventDetails").M("CreditAmount") ?? 0) }));
            return response;
        });
        // Enrol: a program the account may join, once, while places last; recipients given for a
        // program with its own alerts become that alert.
        u.Map("POST", "/Program/Enroll", r =>
        {
            var account = AccountOf(r, r.S("AccountNumber"));
            var program = Eligible(r, account).FirstOrDefault(p => p.I("Id") == r.I("ProgramId"));
            if (program == null || !program.B("UserEnrollable")) return Users.Fail("This account can't enrol in that program.");
            if (Enrolled(account.S("AccountNumber")).Any(a => a.I("ProgramId") == program.I("Id"))) return Users.Fail("This account is already enrolled.");
            if (program.I("Inventory") is int places && Store.Rows("AccountPrograms").Count(a => a.I("ProgramId") == program.I("Id") && a.S("End") == null) >= places)
                return Users.Fail("The program is full.");
            if (r.Args.A("Recipients") is { Count: > 0 } recipients)
                if (Alerts.Add(r, new JsonObject
                {
                    ["Id"] = 0, ["AccountNumber"] = account.S("AccountNumber"), ["NotificationType"] = 128, ["Name"] = program.S("DisplayName"), ["Grouping"] = "Programs",
                    ["Description"] = $"{program.S("DisplayName")} events", ["Details"] = $"{{\"ProgramId\":{program.I("Id")}}}", ["Enabled"] = true, ["Recipients"] = recipients.DeepClone(),
                }) is string problem) return Users.Fail(problem);
            Store.T("AccountPrograms").Add(new JsonObject
            {
                ["Id"] = Store.NextId("AccountPrograms", "Id"), ["AccountNumber"] = account.S("AccountNumber"), ["ProgramId"] = program.I("Id"), ["Start"] = Store.Iso(DateTime.Now),
                ["End"] = null, ["MeterLocationId"] = null, ["Details"] = null, ["UserId"] = r.User.I("UserId"), ["ParentAccountProgramId"] = null,
                ["ModifiedDate"] = Store.Iso(DateTime.Now), ["Action"] = "Enroll", ["Status"] = 3, ["AccountProgramDetails"] = null,
            });
            return Users.Ok();
        });
        u.Map("POST", "/Program/Unenroll", r =>
        {
            var account = AccountOf(r, r.S("AccountNumber"));
            var enrolment = Enrolled(account.S("AccountNumber")).FirstOrDefault(a => a.I("ProgramId") == r.I("ProgramId"));
            if (enrolment == null) return Users.Fail("This account is not enrolled in that program.");
            if (Store.Rows("Programs").FirstOrDefault(p => p.I("Id") == enrolment.I("ProgramId"))?.B("UserEndable") != true) return Users.Fail("This program can't be left here.");
            enrolment["End"] = Store.Iso(DateTime.Now);
            enrolment["ModifiedDate"] = Store.Iso(DateTime.Now);
            enrolment["Action"] = "Unenroll";
            return Users.Ok();
        });

        // The challenge's banner image (the utility's ActionChallengeSettings.ImageUrl): a blank placeholder.
        u.Map("GET", "/ActionChallenge/Image", r => Results.Bytes(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAQAAAC1HAwCAAAAC0lEQVR42mNkYAAAAAYAAjCB0C8AAAAASUVORK5CYII="), "image/png"), open: true);
        u.Map("GET", "/ActionChallenge", r => Challenges(r, null, null));
        u.Map("GET", "/ActionChallenge/{id:int}", r => Challenges(r, r.RouteInt("id"), null));
        u.Map("GET", "/ActionChallenge/{id:int}/Actions", r =>
        {
            var response = Users.Ok();
            response["ActionItems"] = Store.Arr(Store.Rows("Actions").Where(a => a.I("ActionChallengeId") == r.RouteInt("id") && a.B("Active")));
            return response;
        });
        foreach (var pattern in new[] { "/ActionChallenge/ActionChallengeCause/MeterGroupActionChallengeCauses/{meterGroupId?}", "/ActionChallenge/ActionChallengeCause/{causeId:int}/MeterGroupActionChallengeCauses/{meterGroupId?}" })
            u.Map("GET", pattern, r =>
            {
                var groups = Users.Properties(r).Select(p => p.I("Id")).ToHashSet();
                var response = Users.Ok();
                response["MeterGroupActionChallengeCauseItems"] = Store.Arr(Store.Rows("MeterGroupCauses").Where(x => groups.Contains(x.I("MeterGroupId"))
                    && (r.Route("causeId") == null || x.I("ActionChallengeCauseId") == r.RouteInt("causeId"))
                    && (r.Route("meterGroupId") == null || x.I("MeterGroupId") == r.RouteInt("meterGroupId"))));
                return response;
            });
        u.Map("GET", "/ActionChallenge/MeterGroup/{meterGroupId:int}/MeterGroupActionCompletes", r =>
        {
            var response = Users.Ok();
            response["MeterGroupActionCompleteItems"] = Store.Arr(Completes(Group(r, "meterGroupId")).OrderByDescending(c => c.Dt("CompletedDate")));
            return response;
        });
        u.Map("GET", "/ActionChallenge/MeterGroup/{meterGroupId:int}/MeterGroupActionFavorites", r =>
        {
            var group = Group(r, "meterGroupId");
            var response = Users.Ok();
            response["MeterGroupActionFavoriteItems"] = Store.Arr(Store.Rows("ActionFavorites").Where(f => f.I("MeterGroupId") == group));
            return response;
        });
        // Progress: this property's points against the others that took part.
        foreach (var pattern in new[] { "/ActionChallenge/MeterGroup/{meterGroupId:int}/ProgressPageData", "/ActionChallenge/MeterGroup/ProgressPageData" })
            u.Map("GET", pattern, r => Challenges(r, null, r.Route("meterGroupId") == null ? Users.Properties(r).FirstOrDefault()?.I("Id") : Group(r, "meterGroupId")));
        // Done: an action counts once, or again only after its repeat days have passed.
        u.Map("POST", "/ActionChallenge/AddActionComplete", r =>
        {
            var group = Group(r, "none");
            var action = Store.Rows("Actions").FirstOrDefault(a => a.L("Id") == r.L("ActionId") && a.B("Active"));
            if (action == null) return Users.Fail("Action not found.");
            var lastDone = Completes(group).Where(c => c.L("ActionId") == action.L("Id")).Select(c => c.Dt("CompletedDate")).Max();
            if (lastDone != null && (action.I("RepeatDays") is not int days || lastDone > DateTime.Now.AddDays(-days)))
                return Users.Fail("This action is already marked as done.");
            Store.T("ActionCompletes").Add(new JsonObject
            {
                ["Id"] = Store.NextId("ActionCompletes", "Id"), ["MeterGroupId"] = group, ["ActionId"] = action.L("Id"), ["Points"] = action.I("Points"),
                ["CompletedDate"] = Store.Iso(DateTime.Now), ["UserId"] = r.User.I("UserId"), ["EnergyMarkerId"] = null,
            });
            return Users.Ok();
        });
        // Favourite: marks the action, or unmarks it when it already is one.
        u.Map("POST", "/ActionChallenge/AddActionFavorite", r =>
        {
            var group = Group(r, "none");
            if (!Store.Rows("Actions").Any(a => a.L("Id") == r.L("ActionId"))) return Users.Fail("Action not found.");
            var existing = Store.Rows("ActionFavorites").FirstOrDefault(f => f.I("MeterGroupId") == group && f.L("ActionId") == r.L("ActionId"));
            if (existing != null) Store.T("ActionFavorites").Remove(existing);
            else Store.T("ActionFavorites").Add(new JsonObject { ["MeterGroupId"] = group, ["ActionId"] = r.L("ActionId"), ["UserId"] = r.User.I("UserId"), ["CreatedDate"] = Store.Iso(DateTime.Now) });
            return Users.Ok();
        });
    }
}
