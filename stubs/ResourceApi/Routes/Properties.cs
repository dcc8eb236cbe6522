// Stands in for the web service's property area (/Property/...): the user's properties, and the
// usage, widgets, weather, meters and question sets computed from each property's seeded meters.
using System.Globalization;
using System.Text.Json.Nodes;

namespace ResourceApi;

public static class Properties
{
    /// <summary>A property as the wire shows it, with the secondary user's permission on it.</summary>
    public static JsonObject Item(Req r, JsonObject p)
    {
        var item = (JsonObject)Store.Pub(p);
        item["UserSecondaryPermissions"] = Users.Grant(r, p.I("Id") ?? 0);
        item["HasActiveOutage"] = Outages.Active(p).Any();
        item["OutageStartDate"] = Outages.Active(p).Select(o => o.S("StartDate")).FirstOrDefault();
        return item;
    }

    // ---- readings: each meter keeps daily values ending on _ReadingsEnd; an hour's value is its
    // day's value split by the meter's hourly profile; cost is usage times the meter's rate.

    public record Atom(DateTime At, double Value, double Cost);

    static IEnumerable<Atom> Days(JsonObject meter)
    {
        var end = meter.Dt("_ReadingsEnd")!.Value.Date;
        var values = meter.A("_Daily")!;
        var rate = (double)(meter.M("_Rate") ?? 0);
        for (int i = 0; i < values.Count; i++)
        {
            var v = values[i]!.GetValue<double>();
            yield return new Atom(end.AddDays(i - values.Count + 1), v, v * rate);
        }
    }

    static IEnumerable<Atom> Hours(JsonObject meter)
    {
        var profile = meter.A("_HourProfile")!.Select(x => x!.GetValue<double>()).ToArray();
        var total = profile.Sum();
        foreach (var d in Days(meter))
            for (int h = 0; h < 24; h++)
                yield return new Atom(d.At.AddHours(h), d.Value * profile[h] / total, d.Cost * profile[h] / total);
    }

    public static List<JsonObject> Meters(JsonObject property, int serviceType) =>
        property.A("_Meters")!.OfType<JsonObject>().Where(m => m.I("ServiceType") == serviceType).ToList();

    /// <summary>The property's readings of a service type, meters added together, by hour (for
    /// demand and sub-daily intervals) or by day.</summary>
    public static List<Atom> Readings(IEnumerable<JsonObject> meters, bool hourly) =>
        meters.SelectMany(m => hourly ? Hours(m) : Days(m)).GroupBy(a => a.At)
            .Select(g => new Atom(g.Key, g.Sum(a => a.Value), g.Sum(a => a.Cost))).OrderBy(a => a.At).ToList();

    /// <summary>The start of the bucket an instant falls in (billing periods come from the account's bills).</summary>
    static DateTime Bucket(DateTime at, int interval, List<(DateTime Start, DateTime End)> periods) => interval switch
    {
        <= 5 => new DateTime(at.Year, at.Month, at.Day, at.Hour, 0, 0),
        6 => at.Date,
        8 => at.Date.AddDays(-(int)at.DayOfWeek),
        9 => new DateTime(at.Year, at.Month, 1),
        10 => new DateTime(at.Year, 1, 1),
        _ => periods.LastOrDefault(p => p.Start <= at.Date).End,
    };

    /// <summary>The property's bill periods, then the open period since the last bill.</summary>
    public static List<(DateTime Start, DateTime End)> Periods(JsonObject property)
    {
        var bills = Store.Rows("Ledger").Where(e => e.S("Kind") == "Bill" && e.S("_AccountNumber") == property.S("AccountNumber"))
            .Select(e => (Start: e.Dt("PeriodStart")!.Value.Date, End: e.Dt("PeriodEnd")!.Value.Date)).OrderBy(p => p.Start).ToList();
        if (bills.Count > 0) bills.Add((bills[^1].End.AddDays(1), bills[^1].End.AddDays(30)));
        return bills;
    }

    /// <summary>Usage points for an interval: consumption and cost add up, demand is the highest hour.</summary>
    public static List<(DateTime At, double Value)> Series(List<Atom> readings, int usageType, int interval, List<(DateTime, DateTime)> periods, DateTime? from = null, DateTime? to = null)
    {
        var inRange = readings.Where(a => (from == null || a.At >= from) && (to == null || a.At < to.Value.Date.AddDays(1)));
        return inRange.GroupBy(a => Bucket(a.At, interval, periods)).Where(g => g.Key != default).OrderBy(g => g.Key)
            .Select(g => (g.Key, Math.Round(usageType switch { 2 => g.Max(a => a.Value), 3 => g.Sum(a => a.Cost), _ => g.Sum(a => a.Value) }, interval <= 5 ? 3 : 2)))
            .ToList();
    }

    static readonly int[] Intervals = [5, 6, 8, 9, 7, 10];

    /// <summary>The usage types a service offers: consumption and cost, and demand where a meter records it.</summary>
    static int[] UsageTypes(List<JsonObject> meters) => meters.Any(m => m.B("_HasDemand")) ? [1, 2, 3] : [1, 3];

    static (int serviceType, int usageType, int interval) UsageArgs(Req r, List<JsonObject> meters)
    {
        int serviceType = r.Args.E("serviceType", Store.ServiceTypes) ?? 0, usageType = r.Args.E("usageType", Store.UsageTypes) ?? 1, interval = r.Args.E("interval", Store.Intervals) ?? 6;
        if (meters.Count == 0) throw new ApiError(400, $"This property has no {r.S("serviceType")} service.");
        if (!UsageTypes(meters).Contains(usageType)) throw new ApiError(400, $"This property has no {r.S("usageType")} usage for {r.S("serviceType")}.");
        return (serviceType, usageType, interval);
    }

    static JsonArray Points(IEnumerable<(DateTime At, double Value)> points, JsonObject meter) =>
        Store.Arr(points.Select(p => (JsonNode)new JsonObject
        {
            ["MeterId"] = meter?.S("MeterId"), ["MeterNumber"] = meter?.S("MeterNumber"), ["ReadDate"] = Store.Iso(p.At), ["ReadValue"] = p.Value,
        }));

    public static string Unit(Req r, int serviceType, int usageType)
    {
        var unit = Users.Utility(r).O("UtilitySettings").A("UtilityUsageUnits")?.OfType<JsonObject>()
            .FirstOrDefault(x => x.I("ServiceType") == serviceType && x.I("UsageType") == usageType)?.I("UsageUnit");
        return usageType == 3 ? "$" : unit switch { 1 => "kWh", 2 => "kW", 6 => "therms", 8 => "CCF", 14 => "gal", _ => usageType == 2 ? "kW" : "kWh" };
    }

    // ---- weather: daily figures from the property's monthly normals, varied by date

    static JsonArray Weather(JsonObject property, DateTime from, DateTime to)
    {
        var normals = property.A("_Climate")!.Select(x => x!.GetValue<double>()).ToArray();
        var list = new JsonArray();
        for (var d = from.Date; d <= to.Date && list.Count < 800; d = d.AddDays(1))
        {
            // Normals are for mid-month; a day between two mid-months takes a share of each.
            var mid = new DateTime(d.Year, d.Month, 15);
            var other = d >= mid ? mid.AddMonths(1) : mid.AddMonths(-1);
            var share = Math.Abs((d - mid).TotalDays) / Math.Abs((other - mid).TotalDays);
            var normal = normals[mid.Month - 1] * (1 - share) + normals[other.Month - 1] * share;
            var seed = (d.DayOfYear * 7919 + d.Year * 104729 + (int)(property.L("AccountServiceLocationId") ?? 0)) % 1000 / 1000.0;
            list.Add(new JsonObject
            {
                ["StationId"] = "ST-" + property.S("Zip"), ["ReadDate"] = Store.Iso(d), ["Station"] = null,
                ["Temperature"] = Math.Round(normal + (seed - 0.5) * 14, 1), ["DewPoint"] = Math.Round(normal - 8 - seed * 6, 1),
                ["WindSpeed"] = Math.Round(4 + seed * 12, 1), ["WindDirection"] = (int)(seed * 360), ["SkyConditions"] = null,
                ["Pressure"] = Math.Round(29.6 + seed * 0.8, 2), ["PrecipitationOneHour"] = seed > 0.8 ? Math.Round((seed - 0.8) * 2, 2) : 0, ["PrecipitationSixHour"] = null,
                ["Humidity"] = (int)(45 + seed * 45),
            });
        }
        return list;
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        // Without PropertyId: every property of the user; with one: that property.
        u.Map("GET,POST", "/Property/Info", r =>
        {
            var id = r.I("PropertyId");
            var items = Users.Properties(r).Where(p => id == null || p.I("Id") == id).ToList();
            if (id != null && items.Count == 0) return Users.Fail($"Property {id} not found.");
            var response = Users.Ok();
            response["PropertyResponseItems"] = Store.Arr(items.Select(p => Item(r, p)));
            return response;
        });

        // The usage the property has: per service type, each usage type and interval with the
        // first and last date of its readings.
        u.Map("GET", "/Property/{id:int}", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var available = new JsonArray();
            foreach (var serviceType in property.A("_Meters")!.OfType<JsonObject>().Select(m => m.I("ServiceType") ?? 0).Distinct())
            {
                var meters = Meters(property, serviceType);
                var days = Readings(meters, false);
                var options = new JsonArray();
                foreach (var usageType in UsageTypes(meters))
                    foreach (var interval in Intervals)
                        options.Add(new JsonObject
                        {
                            ["UsageType"] = usageType, ["UsageInterval"] = interval, ["Start"] = Store.Iso(days[0].At),
                            ["End"] = Store.Iso(interval == 5 ? days[^1].At.AddHours(23) : days[^1].At),
                        });
                available.Add(new JsonObject { ["ServiceType"] = serviceType, ["Options"] = options });
            }
            return new JsonObject { ["Id"] = property.I("Id"), ["AvailableUsage"] = available };
        });
        u.Map("GET", "/Property/{id:int}/ServiceTypes", r =>
            Store.Arr(Users.Property(r, r.RouteInt("id")).A("_Meters")!.OfType<JsonObject>().Select(m => m.I("ServiceType") ?? 0).Distinct().Select(x => (JsonNode)x)));

        // Usage of each meter of the service type, for the interval and dates asked.
        u.Map("GET", "/Property/{id:int}/Usage", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var meters = Meters(property, r.Args.E("serviceType", Store.ServiceTypes) ?? 0);
            var (serviceType, usageType, interval) = UsageArgs(r, meters);
            if (usageType == 2) meters = meters.Where(m => m.B("_HasDemand")).ToList();
            var periods = Periods(property);
            var series = Store.Arr(meters.Select(m => (JsonNode)new JsonObject
            {
                ["MeterKey"] = m.S("MeterId"), ["MeterId"] = m.S("MeterId"), ["MeterNumber"] = m.S("MeterNumber"), ["ServiceType"] = serviceType,
                ["RateCodeDescription"] = property.B("IsCommercial") ? "General service" : "Residential service",
                ["Usage"] = Points(Series(Readings([m], usageType == 2 || interval <= 5), usageType, interval, periods, r.Dt("startdate"), r.Dt("enddate")), m),
            }));
            return new JsonObject { ["PropertyId"] = property.I("Id"), ["ServiceType"] = serviceType, ["UsageType"] = usageType, ["Interval"] = interval, ["UsageSeries"] = series };
        });
        // The property's total of the service type (meters together), over all its readings.
        u.Map("GET", "/Property/{id:int}/TotalUsage", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var meters = Meters(property, r.Args.E("serviceType", Store.ServiceTypes) ?? 0);
            var (serviceType, usageType, interval) = UsageArgs(r, meters);
            var points = Series(Readings(meters, usageType == 2 || interval <= 5), usageType, interval, Periods(property), r.Dt("startdate"), r.Dt("enddate"));
            return new JsonObject
            {
                ["PropertyId"] = property.I("Id"), ["ServiceType"] = serviceType, ["UsageType"] = usageType, ["Interval"] = interval,
                ["Usage"] = Points(points, null), ["Total"] = Math.Round(usageType == 2 ? points.Select(p => p.Value).DefaultIfEmpty(0).Max() : points.Sum(p => p.Value), 2),
            };
        });

        u.Map("GET", "/Property/{id:int}/Meter", r => Store.Arr(Users.Property(r, r.RouteInt("id")).A("_Meters")!.OfType<JsonObject>().Select(m => (JsonNode)new JsonObject
        {
            ["Id"] = m.I("MeterId"), ["MeterId"] = m.I("MeterId"), ["MeterNumber"] = m.S("MeterNumber"), ["ServiceType"] = m.I("ServiceType"), ["UsageUnit"] = m.I("UsageUnit"),
            ["IsActive"] = m.B("IsActive"), ["MeterGroupId"] = r.RouteInt("id"), ["MeterDescription"] = $"{Store.ServiceTypes.First(x => x.Value == m.I("ServiceType")).Key} meter {m.S("MeterNumber")}",
        })));

        u.Map("GET", "/Weather", r =>
        {
            var property = Users.Properties(r).FirstOrDefault(p => p.L("AccountServiceLocationId") == r.L("accountServiceLocationId"))
                ?? throw new ApiError(404, "Service location not found.");
            var response = Users.Ok();
            response["Weather"] = Weather(property, r.Dt("startdate") ?? DateTime.Today.AddDays(-30), r.Dt("enddate") ?? DateTime.Today);
            return response;
        });

        // Question sets: the questions with this property's latest answers; answers are kept.
        u.Map("GET", "/Property/{id:int}/GetQuestionSet", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var set = Store.Rows("QuestionSets").FirstOrDefault(q => r.I("QuestionSetId") == null || q.I("QuestionSetId") == r.I("QuestionSetId"));
            if (set == null) return Users.Fail("Question set not found.");
            var questions = Store.Arr(set.A("Questions")!.OfType<JsonObject>().Select(q =>
            {
                var item = (JsonObject)Store.Pub(q);
                item["MostRecentAnswer"] = Store.Rows("QuestionAnswers").LastOrDefault(a => a.I("MeterGroupId") == property.I("Id") && a.I("QuestionId") == q.I("QuestionId"))?.S("Answer");
                return item;
            }));
            var response = Users.Ok();
            response["QuestionSetItem"] = new JsonObject
            {
                ["MeterGroupQuestionSetId"] = set.I("QuestionSetId"), ["QuestionSetTitle"] = set.S("QuestionSetTitle"), ["QuestionSetDescription"] = set.S("QuestionSetDescription"), ["Questions"] = questions,
            };
            return response;
        });
        u.Map("POST", "/Property/{id:int}/UpdateQuestionSet", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var questions = Store.Rows("QuestionSets").SelectMany(q => q.A("Questions")!.OfType<JsonObject>()).ToList();
            foreach (var a in (r.Args.A("AnswerSubmits") ?? []).OfType<JsonObject>())
            {
                var q = questions.FirstOrDefault(x => x.I("QuestionId") == a.I("QuestionId"));
                var answer = a.S("Answer") ?? string.Join(", ", a.Strs("Answers"));
                if (q == null) return new JsonObject { ["Success"] = false, ["ErrorMessage"] = $"Question {a.I("QuestionId")} not found." };
                if (q.I("QuestionType") == 2 && !string.IsNullOrEmpty(answer) && !int.TryParse(answer, NumberStyles.Integer, CultureInfo.InvariantCulture, out _))
                    return new JsonObject { ["Success"] = false, ["ErrorMessage"] = $"\"{q.S("QuestionText")}\" needs a whole number." };
                Store.T("QuestionAnswers").Add(new JsonObject
                {
                    ["MeterGroupId"] = property.I("Id"), ["QuestionId"] = q.I("QuestionId"), ["Answer"] = answer, ["Answers"] = a["Answers"]?.DeepClone(), ["AnsweredDate"] = Store.Iso(DateTime.Now),
                });
            }
            return new JsonObject { ["Success"] = true, ["ErrorMessage"] = null };
        });

        Widgets.Map(u);
    }
}
