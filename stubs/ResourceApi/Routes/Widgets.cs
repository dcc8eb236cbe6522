// Stands in for the web service's explore-page widgets (/Property/{id}/WidgetTypes and
// /Property/{id}/Widget): which widgets a property offers, and each widget's figures worked out
// from the property's readings, bills, balance and program events.
using System.Text.Json.Nodes;

namespace ResourceApi;

public static class Widgets
{
    /// <summary>Widget types by the names the app writes in URLs (the shared enum's, and the app's own).</summary>
    static readonly Dictionary<string, int> Types = Store.Names(
        "LatestDailyUsage=1", "LastWeeksUsage=2", "LastMonthsUsage=3", "LastMonthsBilledUsage=8", "PayBillBalance=11", "PayBill=11", "PeakMonthUsage=15",
        "PeakMonthUsageView=15", "CustomWidget=18", "LatestDailyDemand=20", "LastWeekDemand=21", "LastWeeksDemand=21", "LastMonthDemand=22", "LastMonthsDemand=22",
        "LastMonthsBilledDemand=23", "PeakMonthDemand=24", "PeakMonthDemandView=24", "PeakDemandEvents=25", "PeakDemandEventsView=25", "LatestDailyPowerFactor=30",
        "LatestDailyReactiveDemand=31", "PeakTimeRebates=32", "PeakTimeRebatesView=32", "BillPeriodUsage=35", "MaxDemand=38", "BillPeriodDollar=39");

    static readonly int[] UsageWidgets = [1, 2, 3, 8, 15, 35, 39];
    static readonly int[] DemandWidgets = [20, 21, 22, 23, 24, 25, 38];

    static decimal D(double v) => Math.Round((decimal)v, 2);

    /// <summary>The widgets offered for the property: usage (and demand) widgets per service
    /// type, then the balance, the utility's custom widgets and the peak-time rebate widget.</summary>
    static List<JsonObject> Offered(Req r, JsonObject property, List<int> serviceTypes)
    {
        var list = new List<JsonObject>();
        JsonObject W(int type, int serviceType, string category, int? content = null, bool featured = false) => new()
        {
            ["WidgetType"] = type, ["ServiceType"] = serviceType, ["Category"] = category, ["WidgetContentId"] = content, ["IsFeatured"] = featured, ["IsPinned"] = false,
        };
        foreach (var st in serviceTypes)
        {
            var meters = Properties.Meters(property, st);
            if (meters.Count == 0) continue;
            list.AddRange(UsageWidgets.Select(t => W(t, st, "Usage")));
            if (meters.Any(m => m.B("_HasDemand"))) list.AddRange(DemandWidgets.Select(t => W(t, st, "Demand")));
        }
        var first = serviceTypes.FirstOrDefault(st => Properties.Meters(property, st).Count > 0);
        if (first == 0) return list;
        list.Add(W(11, first, "Billing"));
        foreach (var c in Users.Utility(r).A("_CustomWidgets")?.OfType<JsonObject>() ?? [])
            list.Add(W(18, first, "Custom", c.I("WidgetContentId"), c.B("FeaturedMobile")));
        if (Programs.Rebate(r, property) != null) list.Add(W(32, first, "Programs"));
        return list;
    }

    /// <summary>One widget's figures, or null when the property can't show it.</summary>
    static JsonObject Build(Req r, JsonObject property, int serviceType, int type, int? contentId)
    {
        var meters = Properties.Meters(property, serviceType);
        var w = new JsonObject { ["WidgetType"] = type, ["ServiceType"] = serviceType, ["WidgetContentId"] = contentId, ["IsFeatured"] = false };
        var account = property.S("AccountNumber");
        if (type == 11)
        {
            var scheduled = Billing.NextScheduled(account);
            w["Balance"] = -Billing.Owed(account);
            w["BalancePastDue"] = Billing.PastDue(account);
            w["DueDate"] = Billing.LatestBill(account)?.S("DueDate");
            w["HasScheduledPayment"] = scheduled != null;
            w["ScheduledPaymentAmount"] = scheduled?.M("Amount") ?? 0;
            w["ScheduledPaymentTransactionDate"] = scheduled?.S("TransactionDate") ?? Store.Iso(DateTime.MinValue);
            return w;
        }
        if (type == 18)
        {
            var content = Users.Utility(r).A("_CustomWidgets")?.OfType<JsonObject>().FirstOrDefault(c => c.I("WidgetContentId") == contentId);
            if (content == null) return null;
            foreach (var (k, v) in content) w[k] = v?.DeepClone();
            w["IsFeatured"] = content.B("FeaturedMobile");
            return w;
        }
        if (type == 32) return Programs.Rebate(r, property) is JsonObject rebate ? Merge(w, rebate) : null;
        if (meters.Count == 0) return null;
        var demand = DemandWidgets.Contains(type);
        if (demand) meters = meters.Where(m => m.B("_HasDemand")).ToList();
        if (meters.Count == 0 || !(demand || UsageWidgets.Contains(type))) return null;

        var readings = Properties.Readings(meters, demand);
        var usageType = demand ? 2 : 1;
        var unit = Properties.Unit(r, serviceType, usageType);
        var periods = Properties.Periods(property);
        var last = readings[^1].At.Date;
        // Sum (or peak, for demand) of the readings from one date up to (not including) another.
        double Fig(DateTime from, DateTime to, bool cost = false)
        {
            var part = readings.Where(a => a.At >= from && a.At < to).ToList();
            return part.Count == 0 ? 0 : demand ? part.Max(a => a.Value) : part.Sum(a => cost ? a.Cost : a.Value);
        }
        var weekStart = last.AddDays(1).AddDays(-(int)last.AddDays(1).DayOfWeek);
        var monthStart = new DateTime(last.AddDays(1).Year, last.AddDays(1).Month, 1);
        var lastWeek = weekStart.AddDays(-7);
        var lastMonth = monthStart.AddMonths(-1);
        var closed = periods.Where(p => p.End <= last).ToList();
        var (bill, prevBill) = (closed.LastOrDefault(), closed.Count > 1 ? closed[^2] : default);
        var cycleStart = bill == default ? lastMonth : bill.End.AddDays(1);
        w["UnitOfMeasure"] = unit;
        switch (type)
        {
            case 1:
                w["Yesterday"] = Store.Iso(last); w["Usage"] = D(Fig(last, last.AddDays(1))); w["Last90DaysAverage"] = D(Fig(last.AddDays(-89), last.AddDays(1)) / 90); break;
            case 20:
                w["Yesterday"] = Store.Iso(last); w["Usage"] = D(Fig(last, last.AddDays(1))); w["DayBeforeLastUsage"] = D(Fig(last.AddDays(-1), last)); break;
            case 2 or 21:
                w["LastWeek"] = Store.Iso(lastWeek); w["WeekBeforeLast"] = Store.Iso(lastWeek.AddDays(-7));
                w["Usage"] = D(Fig(lastWeek, weekStart)); w["WeekBeforeLastUsage"] = D(Fig(lastWeek.AddDays(-7), lastWeek)); break;
            case 3 or 22:
                w["LastMonth"] = Store.Iso(lastMonth); w["MonthBeforeLast"] = Store.Iso(lastMonth.AddMonths(-1));
                w["Usage"] = D(Fig(lastMonth, monthStart)); w["MonthBeforeLastUsage"] = D(Fig(lastMonth.AddMonths(-1), lastMonth)); break;
            case 8 or 23:
                if (bill == default) return null;
                w["LastMonth"] = Store.Iso(bill.End); w["LastMonthStart"] = Store.Iso(bill.Start); w["LastMonthEnd"] = Store.Iso(bill.End);
                w["MonthBeforeLast"] = prevBill == default ? null : Store.Iso(prevBill.End);
                w[type == 8 ? "LastMonthsTotalBilledUsage" : "LastMonthsTotalBilledDemand"] = D(Fig(bill.Start, bill.End.AddDays(1)));
                w[type == 8 ? "MonthBeforeLastTotalBilledUsage" : "MonthBeforeLastTotalBilledDemand"] = prevBill == default ? null : D(Fig(prevBill.Start, prevBill.End.AddDays(1)));
                break;
            case 15 or 24:
                var peak = Enumerable.Range(1, 12).Select(i => monthStart.AddMonths(-i)).Select(m => (Month: m, Value: Fig(m, m.AddMonths(1)))).MaxBy(x => x.Value);
                w[type == 15 ? "PeakUsage" : "PeakDemand"] = D(peak.Value); w[type == 15 ? "PeakUsageMonth" : "PeakDemandMonth"] = Store.Iso(peak.Month); break;
            case 25:
                w["LastDayDemand"] = D(Fig(last, last.AddDays(1))); w["Last7DaysDemand"] = D(Fig(last.AddDays(-6), last.AddDays(1)));
                w["Last3MonthsDemand"] = D(Fig(last.AddMonths(-3).AddDays(1), last.AddDays(1))); w["MonthToDateDemand"] = D(Fig(new DateTime(last.Year, last.Month, 1), last.AddDays(1)));
                w["BillingCycleDemand"] = bill == default ? null : D(Fig(cycleStart, last.AddDays(1))); break;
            case 35 or 39:
                w["UseRangeEnd"] = Store.Iso(last); w["CurrentBillingCycleStart"] = Store.Iso(cycleStart);
                if (type == 35) { w["Usage"] = D(Fig(cycleStart, last.AddDays(1))); w["PreviousUsage"] = bill == default ? null : D(Fig(bill.Start, bill.End.AddDays(1))); }
                else { w["CurrentBillPeriodDollar"] = D(Fig(cycleStart, last.AddDays(1), true)); w["PreviousBillPeriodDollar"] = bill == default ? null : D(Fig(bill.Start, bill.End.AddDays(1), true)); }
                break;
            case 38:
                var top = readings.Where(a => a.At >= cycleStart).MaxBy(a => a.Value);
                w["PeakPointDate"] = Store.Iso(top.At); w["PeakPointUsage"] = D(top.Value); break;
        }
        return w;
    }

    static JsonObject Merge(JsonObject into, JsonObject from)
    {
        foreach (var (k, v) in from) into[k] = v?.DeepClone();
        return into;
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        u.Map("GET", "/Property/{id:int}/WidgetTypes", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var asked = r.Args.Strs("serviceTypes").Select(s => int.TryParse(s, out var n) ? n : Store.ServiceTypes.GetValueOrDefault(s)).ToList();
            if (asked.Count == 0) asked = property.A("_Meters")!.OfType<JsonObject>().Select(m => m.I("ServiceType") ?? 0).Distinct().ToList();
            return Store.Arr(Offered(r, property, asked));
        });
        u.Map("GET", "/Property/{id:int}/Widget", r =>
        {
            var property = Users.Property(r, r.RouteInt("id"));
            var serviceType = r.Args.E("serviceType", Store.ServiceTypes) ?? 0;
            var contents = r.Args.Strs("widgetContentIds");
            var objects = new JsonArray();
            var types = r.Args.Strs("types");
            for (int i = 0; i < types.Count; i++)
            {
                var type = int.TryParse(types[i], out var n) ? n : Types.GetValueOrDefault(types[i]);
                var content = i < contents.Count && int.TryParse(contents[i], out var c) ? c : (int?)null;
                var widget = Build(r, property, serviceType, type, content);
                if (widget == null) return Users.Fail($"The {types[i]} widget is not available for this property.");
                objects.Add(widget);
            }
            var response = Users.Ok();
            response["Objects"] = objects;
            return response;
        });
    }
}
