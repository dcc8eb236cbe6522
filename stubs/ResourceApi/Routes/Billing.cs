// Stands in for the web service's billing side (/Account, /Transaction, /Payment, /Wallet,
// /Document, payment arrangements and the service user's account search): balances are worked
// out from each account's ledger of bills and payments, so a payment lowers what is owed and
// shows among the transactions.
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ResourceApi;

public static class Billing
{
    static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
    static string Money(decimal d) => d.ToString("C", Us);
    static string Day(DateTime? d) => d?.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

    static IEnumerable<JsonObject> Ledger(string account) => Store.Rows("Ledger").Where(e => e.S("_AccountNumber") == account);
    static IEnumerable<JsonObject> Bills(string account) => Ledger(account).Where(e => e.S("Kind") == "Bill").OrderBy(e => e.Dt("TransactionDate"));
    static bool Counts(JsonObject e) => e.S("Kind") == "Bill" || e.S("Status") is "Posted" or "Pending";
    static decimal Signed(JsonObject e) => e.S("Kind") == "Bill" ? e.M("Amount") ?? 0 : -(e.M("Amount") ?? 0);

    /// <summary>What the account owes: its bills less its posted and pending payments.</summary>
    public static decimal Owed(string account) => Ledger(account).Where(Counts).Sum(Signed);

    /// <summary>The part of what is owed that belongs to bills already past their due date.</summary>
    public static decimal PastDue(string account)
    {
        var notYetDue = Bills(account).Where(b => b.Dt("DueDate") >= DateTime.Today).Sum(b => b.M("Amount") ?? 0);
        return Math.Max(0, Owed(account) - notYetDue);
    }

    public static JsonObject LatestBill(string account) => Bills(account).LastOrDefault();

    public static JsonObject NextScheduled(string account) =>
        Ledger(account).Where(e => e.S("Status") == "Scheduled").OrderBy(e => e.Dt("TransactionDate")).FirstOrDefault();

    static int StatusNumber(string status) => status switch { "Pending" => 1, "Posted" => 2, "Canceled" => 3, "Scheduled" => 4, "Failed" => 5, _ => 0 };

    static JsonObject LedgerItem(JsonObject e) => e == null ? null : new JsonObject
    {
        ["LedgerEntryId"] = e.L("LedgerEntryId"), ["Amount"] = e.M("Amount"), ["LedgerEntryStatus"] = StatusNumber(e.S("Status")),
        ["LedgerEntryType"] = e.S("Kind") == "Bill" ? 19 : e.S("Status") == "Scheduled" ? 21 : 16, ["TransactionIdentifier"] = e.S("TransactionIdentifier"),
        ["TotalPayment"] = (e.M("Amount") ?? 0) + (e.M("ServiceCharge") ?? 0), ["ServiceCharge"] = e.M("ServiceCharge") ?? 0,
        ["TransactionDate"] = e.S("TransactionDate"), ["PostedDate"] = e.S("TransactionDate"), ["DiscoveredDate"] = e.S("TransactionDate"),
        ["UserPaymentInformationId"] = e.I("_WalletId"), ["AccountAutoPayHistoryId"] = e.I("_AutoPayId"),
    };

    static JsonObject PdfInfo(JsonObject bill) => bill == null ? null : new JsonObject
    {
        ["AccountNumber"] = bill.S("_AccountNumber"), ["BillDate"] = bill.S("TransactionDate"), ["TemplateFilePath"] = null,
    };

    static JsonObject ExternalInfo(JsonObject bill, JsonObject account) => bill == null ? null : new JsonObject
    {
        ["BillIdentifier"] = bill.S("BillIdentifier"), ["EncryptedBillIdentifier"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(bill.S("BillIdentifier"))),
        ["BillDate"] = bill.S("TransactionDate"), ["EncryptedAccountNumber"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(bill.S("_AccountNumber"))),
        ["Pin"] = null, ["BillDueDate"] = bill.S("DueDate"), ["ZipCode"] = account?.S("Zip"), ["EncryptedLedgerEntryType"] = null,
    };

    public static JsonObject AccountInfo(Req r, JsonObject a)
    {
        var number = a.S("AccountNumber");
        var bill = LatestBill(number);
        var lastPayment = Ledger(number).Where(e => e.S("Kind") == "Payment" && Counts(e)).OrderBy(e => e.Dt("TransactionDate")).LastOrDefault();
        var properties = Store.Rows("Properties").Where(p => p.S("AccountNumber") == number).ToList();
        var outages = properties.SelectMany(Outages.Active).ToList();
        var info = (JsonObject)Store.Pub(a);
        info["BalanceDue"] = -Owed(number);
        info["BillDueDate"] = Day(bill?.Dt("DueDate"));
        info["BalancePastDue"] = PastDue(number);
        info["PropertyName"] = properties.FirstOrDefault()?.S("Name");
        info["LatestPdfBillInfo"] = PdfInfo(bill);
        info["LatestBillInfo"] = ExternalInfo(bill, a);
        info["LastPaymentAmount"] = lastPayment?.M("Amount");
        info["LastPaymentDate"] = lastPayment?.S("TransactionDate");
        info["RecentScheduledPayment"] = LedgerItem(NextScheduled(number));
        info["HasActiveOutage"] = outages.Count > 0;
        info["OutageStartDate"] = outages.Select(o => o.S("StartDate")).FirstOrDefault();
        info["HasPaymentArrangements"] = a.A("_Arrangements")?.OfType<JsonObject>().Any(x => x.S("Status") == "Active") ?? false;
        return info;
    }

    /// <summary>The account's bills and payments, newest first, each with the balance after it.</summary>
    static JsonArray Transactions(JsonObject account)
    {
        var number = account.S("AccountNumber");
        var list = new List<JsonObject>();
        decimal running = 0;
        foreach (var e in Ledger(number).Where(e => e.S("Status") != "Canceled").OrderBy(e => e.Dt("TransactionDate")).ThenBy(e => e.L("LedgerEntryId")))
        {
            if (Counts(e)) running += Signed(e);
            var isBill = e.S("Kind") == "Bill";
            list.Add(new JsonObject
            {
                ["TransactionDate"] = Day(e.Dt("TransactionDate")),
                ["LedgerEntryType"] = isBill ? "Bill" : "Payment",
                ["TransactionDescriptions"] = new JsonArray(new JsonObject
                {
                    ["LedgerEntryStatus"] = e.S("Status"), ["LedgerEntryId"] = e.L("LedgerEntryId"), ["Description"] = isBill ? "Bill" : "Payment",
                    ["MaskedPaymentSource"] = e.S("MaskedPaymentSource"), ["PaymentSourceNickname"] = e.S("PaymentSourceNickname"),
                    ["TransactionIdentifier"] = e.S("TransactionIdentifier"), ["Usage"] = e.S("Usage"), ["PeriodEnding"] = Day(e.Dt("PeriodEnd")),
                    ["AccountAutoPayHistoryId"] = e.I("_AutoPayId"),
                }),
                ["DueDate"] = Day(e.Dt("DueDate")),
                ["Amount"] = Money(Signed(e)),
                ["Balance"] = Money(running),
                ["ShowViewBillButton"] = isBill,
                ["ShowCancelScheduledPaymentButton"] = e.S("Status") == "Scheduled",
                ["PdfBillInfo"] = isBill ? PdfInfo(e) : null,
                ["ExternalBillInfo"] = isBill ? ExternalInfo(e, account) : null,
            });
        }
        list.Reverse();
        return Store.Arr(list);
    }

    /// <summary>A one-page PDF of the bill, written out from its ledger entry.</summary>
    static IResult BillPdf(JsonObject account, JsonObject bill)
    {
        string Esc(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        var lines = new[]
        {
            "Statement", $"Account {account.S("AccountNumberDisplay")} - {account.S("Name")}", $"{account.S("Street")}, {account.S("City")} {account.S("State")} {account.S("Zip")}",
            $"Bill {bill.S("BillIdentifier")} dated {Day(bill.Dt("TransactionDate"))}", $"Service {Day(bill.Dt("PeriodStart"))} to {Day(bill.Dt("PeriodEnd"))}: {bill.S("Usage")}",
            $"Amount {Money(bill.M("Amount") ?? 0)} due {Day(bill.Dt("DueDate"))}",
        };
        var text = "BT /F1 12 Tf 72 720 Td 16 TL " + string.Concat(lines.Select(l => $"({Esc(l)}) Tj T* ")) + "ET";
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Length; i++) { offsets.Add(pdf.Length); pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n"); }
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Results.Bytes(Encoding.ASCII.GetBytes(pdf.ToString()), "application/pdf", $"{bill.S("BillIdentifier")}.pdf");
    }

    // ---- payment methods

    static bool Luhn(string number)
    {
        if (number == null || !Regex.IsMatch(number, @"^\d{13,19}$")) return false;
        int sum = 0;
        for (int i = 0; i < number.Length; i++)
        {
            int d = number[number.Length - 1 - i] - '0';
            if (i % 2 == 1) { d *= 2; if (d > 9) d -= 9; }
            sum += d;
        }
        return sum % 10 == 0;
    }

    static bool RoutingOk(string n) => n != null && Regex.IsMatch(n, @"^\d{9}$")
        && (3 * (n[0] + n[3] + n[6] - 3 * '0') + 7 * (n[1] + n[4] + n[7] - 3 * '0') + (n[2] + n[5] + n[8] - 3 * '0')) % 10 == 0;

    static string CardType(string n) => n switch
    {
        _ when n.StartsWith('4') => "Visa",
        _ when Regex.IsMatch(n, "^(5[1-5]|2[2-7])") => "MasterCard",
        _ when Regex.IsMatch(n, "^3[47]") => "American Express",
        _ when Regex.IsMatch(n, "^(6011|65)") => "Discover",
        _ => "Card",
    };

    static string Mask(string n) => string.IsNullOrEmpty(n) ? n : new string('*', Math.Max(0, n.Length - 4)) + n[Math.Max(0, n.Length - 4)..];
    static string Last4(string n) => n?.Length >= 4 ? n[^4..] : n;
    static string Source(JsonObject w) => w.S("Kind") == "Card" ? $"{w.S("CardType")} ending {Last4(w.S("CardNumber"))}" : $"{w.S("AccountType") ?? "Account"} ending {Last4(w.S("BankAccountNumber"))}";

    public static IEnumerable<JsonObject> Wallet(Req r) => Store.Rows("Wallet").Where(w => w.I("_UserId") == r.User.I("UserId"));

    /// <summary>Checks a new card or bank account and keeps it in the wallet when asked (or
    /// always, for the wallet's own add); throws with the reason it is refused.</summary>
    static JsonObject NewMethod(Req r, JsonObject card, JsonObject bank, int? processingType, bool keep)
    {
        JsonObject item;
        if (processingType == 2 || (processingType == null && bank != null && card == null))
        {
            if (bank == null) throw new ApiError(400, "Enter the bank account details.");
            var account = bank.S("BankAccountNumber")?.Replace(" ", "");
            if (!RoutingOk(bank.S("RoutingNumber"))) throw new ApiError(400, "The routing number is not valid.");
            if (account == null || !Regex.IsMatch(account, @"^\d{4,17}$")) throw new ApiError(400, "The bank account number is not valid.");
            if (bank.S("ConfirmBankAccountNumber") is string confirm && confirm.Replace(" ", "") != account) throw new ApiError(400, "The bank account numbers do not match.");
            item = new JsonObject
            {
                ["Kind"] = "Bank", ["Nickname"] = bank.S("Nickname"), ["BankName"] = bank.S("BankName") ?? "Bank", ["AccountHolderName"] = bank.S("AccountHoldersName"),
                ["RoutingNumber"] = bank.S("RoutingNumber"), ["BankAccountNumber"] = Mask(account), ["AccountType"] = bank.S("AccountType") ?? bank.S("SelectedBankAccountPaymentType") ?? "Checking",
                ["IsDefaultWalletItem"] = bank.B("IsDefaultFundingSource"),
            };
        }
        else
        {
            if (card == null) throw new ApiError(400, "Choose a payment method.");
            var number = card.S("CardNumber")?.Replace(" ", "").Replace("-", "");
            if (!Luhn(number)) throw new ApiError(400, "The card number is not valid.");
            int month = card.I("Month") ?? 0, year = card.I("Year") ?? 0;
            if (year < 100) year += 2000;
            if (month < 1 || month > 12 || new DateTime(year, month, 1).AddMonths(1) <= DateTime.Today) throw new ApiError(400, "The card has expired.");
            item = new JsonObject
            {
                ["Kind"] = "Card", ["Nickname"] = card.S("Nickname"), ["Name"] = card.S("Name"), ["CardNumber"] = Mask(number), ["CardType"] = CardType(number),
                ["ExpirationMonth"] = month, ["ExpirationYear"] = year, ["IsDefaultWalletItem"] = card.B("IsDefaultFundingSource"),
            };
        }
        item["Id"] = Store.NextId("Wallet", "Id");
        item["_UserId"] = r.User.I("UserId");
        item["Token"] = "W" + item.I("Id");
        item["CreatedDate"] = Store.Iso(DateTime.Now);
        if (keep && r.User.I("UserId") != null) Store.T("Wallet").Add(item);
        return item;
    }

    static JsonObject WalletItem(JsonObject w) => new()
    {
        ["Id"] = w.I("Id"), ["Nickname"] = w.S("Nickname"), ["CardNumber"] = Mask(w.S("CardNumber")), ["RoutingNumber"] = w.S("RoutingNumber"),
        ["BankAccountNumber"] = Mask(w.S("BankAccountNumber")), ["PaymentType"] = w.S("Kind") == "Card" ? "Credit" : "Bank", ["UserId"] = w.I("_UserId"), ["Token"] = w.S("Token"),
    };

    static JsonObject SavedMethod(Req r, string token) =>
        Wallet(r).FirstOrDefault(w => w.S("Token") == token || w.S("Id") == token) ?? throw new ApiError(400, "The saved payment method was not found.");

    /// <summary>The utility's fee for paying this amount to this account by card (1) or bank (2).</summary>
    static JsonObject Fee(Req r, JsonObject account, int processingType, decimal amount)
    {
        var fees = Users.Utility(r).O("_Payment")?.O("Fees")?.O(processingType == 2 ? "Bank" : "Credit")?.O(account?.B("AccountIsCommercial") == true ? "Commercial" : "Residential");
        decimal pct = fees?.M("PercentFee") ?? 0, flat = fees?.M("FlatFee") ?? 0;
        return new JsonObject { ["Amount"] = Math.Round(amount * pct / 100 + flat, 2), ["PercentFee"] = pct, ["FlatFee"] = flat };
    }

    static JsonObject PaymentInfo(Req r, List<JsonObject> accounts)
    {
        var pay = Users.Utility(r).O("_Payment") ?? new JsonObject();
        var first = accounts.FirstOrDefault();
        JsonObject Types(string kind, bool autoPay)
        {
            var t = new JsonObject
            {
                ["MaxPaymentAmount"] = pay.M("MaximumAmount"), ["MinPaymentAmount"] = pay.M("MinimumAmount"), ["Default"] = kind == "Credit", ["IFrame"] = false,
                ["PaymentAccountTypeDictionary"] = pay.O("Fees")?.O(kind)?.DeepClone(),
            };
            if (autoPay)
            {
                t.Remove("PaymentAccountTypeDictionary");
                t["SelectedAutoPayTypes"] = new JsonArray(1, 2); t["AutoPayTypes"] = 3;
                t["SelectedAutoPayFrequencies"] = new JsonArray(1, 2); t["AutoPayFrequencies"] = 3;
                t["DaysBeforeDueDate"] = 3; t["PaymentPlanTypeSettingDictionary"] = null;
            }
            return t;
        }
        var wallet = Wallet(r).ToList();
        return new JsonObject
        {
            ["Address"] = first?.S("Street"), ["City"] = first?.S("City"), ["StateOrRegion"] = first?.S("State"), ["Zip"] = first?.S("Zip"),
            ["PaymentProcessingTypeDictionary"] = new JsonObject { ["Credit"] = Types("Credit", false), ["Bank"] = Types("Bank", false) },
            ["AutoPayProcessingTypeDictionary"] = new JsonObject { ["Credit"] = Types("Credit", true), ["Bank"] = Types("Bank", true) },
            ["ScheduledPaymentMaxDaysOut"] = pay.M("ScheduledPaymentMaxDaysOut"), ["DefaultSingleWalletItem"] = true, ["MinimumAmount"] = pay.M("MinimumAmount"),
            ["RestrictedPaymentProcessingTypes"] = 0,
            ["CreditCards"] = Store.Arr(wallet.Where(w => w.S("Kind") == "Card").Select(w => new JsonObject
            {
                ["Name"] = w.S("Name"), ["Nickname"] = w.S("Nickname"), ["Aliases"] = new JsonArray(new JsonObject { ["ExternalIdentifier"] = w.S("Id"), ["ExternalSystem"] = 0 }),
                ["CardNumber"] = Mask(w.S("CardNumber")), ["CardType"] = w.S("CardType"), ["ExpirationMonth"] = w.I("ExpirationMonth"), ["ExpirationYear"] = w.I("ExpirationYear"),
                ["Type"] = "Credit", ["Issuer"] = w.S("CardType"), ["CreatedDate"] = w.S("CreatedDate"), ["isEditable"] = true, ["IsDefaultWalletItem"] = w.B("IsDefaultWalletItem"),
            })),
            ["CreditCardPaymentTypes"] = pay["CreditCardPaymentTypes"]?.DeepClone(),
            ["BankAccounts"] = Store.Arr(wallet.Where(w => w.S("Kind") == "Bank").Select(w => new JsonObject
            {
                ["Nickname"] = w.S("Nickname"), ["BankName"] = w.S("BankName"), ["AccountHolderName"] = w.S("AccountHolderName"), ["RoutingNumber"] = w.S("RoutingNumber"),
                ["BankAccountNumber"] = Mask(w.S("BankAccountNumber")), ["AccountType"] = w.S("AccountType"), ["IsDefaultFundingSource"] = w.B("IsDefaultWalletItem"),
                ["ExternalId"] = w.S("Id"), ["Status"] = "Active", ["CreatedDate"] = w.S("CreatedDate"), ["IsDefaultWalletItem"] = w.B("IsDefaultWalletItem"),
            })),
            ["BankAccountPaymentTypes"] = pay["BankAccountPaymentTypes"]?.DeepClone(),
            ["AlternatePaymentAccounts"] = new JsonArray(),
            ["WalletItemNicknameRequired"] = false, ["TermsEnabled"] = false, ["TermsLaunchUrl"] = pay.S("TermsLaunchUrl"),
            ["TermsMessageTitle"] = pay.S("TermsMessageTitle"), ["TermsMessageBody"] = pay.S("TermsMessageBody"),
        };
    }

    /// <summary>The accounts a request names (all of the user's when it names none); a secondary
    /// user needs the make-payments permission for paying.</summary>
    static List<JsonObject> Named(Req r, string key = "AccountNumbers")
    {
        var numbers = r.Args.Strs(key);
        return numbers.Count == 0 ? Users.Accounts(r).ToList() : numbers.Select(n => Users.Account(r, n)).ToList();
    }

    static bool MayPay(Req r, string account) =>
        r.User.Strs("_AccountNumbers").Contains(account)
        || Store.Rows("Properties").Any(p => p.S("AccountNumber") == account && ((Users.Grant(r, p.I("Id") ?? 0) ?? 0) & 4) != 0);

    // ---- autopay

    static JsonObject AutoPayOff() => new()
    {
        ["AutoPayType"] = null, ["AutoPayFrequency"] = null, ["AutoPaySettings"] = null, ["AutoPayDescription"] = null, ["MobileAutoPayDescription"] = null,
        ["MobileAutoPaySourceDescription"] = null, ["AutoPayNickname"] = null, ["AutoPayAccountNumber"] = null, ["AutoPayMethod"] = null,
        ["AccountConfigurationAutoPayEnrolled"] = false, ["PaymentConfigurationAutoPayEnrolled"] = false, ["AutoPayEnrolled"] = false, ["AutoPayEligible"] = true,
        ["AutoPayIneligibleMessage"] = null, ["AllowedPaymentProcessingTypes"] = 3, ["PaymentRestrictionMessage"] = null, ["CanEditAutoPay"] = true, ["FixedDate"] = null,
    };

    /// <summary>Sets autopay from the request on each named account: the method (saved or new),
    /// the amount (the bill, or a fixed amount) and when (the due date, or a day of the month).</summary>
    static JsonObject SetAutoPay(Req r, bool mustBeEnrolled)
    {
        var accounts = Named(r);
        var processing = r.I("AutoPaySelectedProcessingType");
        JsonObject method = null;
        if (!string.IsNullOrEmpty(r.S("AutoPaySelectedSavedMethod"))) method = SavedMethod(r, r.S("AutoPaySelectedSavedMethod"));
        else if (r.S("AutoPayCreditCardNumber") is { Length: > 0 } || r.S("AutoPayBankAccountNumber") is { Length: > 0 })
        {
            var card = r.S("AutoPayCreditCardNumber") is { Length: > 0 } ? new JsonObject
            {
                ["CardNumber"] = r.S("AutoPayCreditCardNumber"), ["Month"] = r.I("AutoPayMonth"), ["Year"] = r.I("AutoPayYear"), ["Name"] = r.S("AutoPayCreditCardName"), ["Nickname"] = r.S("AutoPayNickname"),
            } : null;
            var bank = card == null ? new JsonObject
            {
                ["RoutingNumber"] = r.S("AutoPayRoutingNumber"), ["BankAccountNumber"] = r.S("AutoPayBankAccountNumber"), ["AccountHoldersName"] = r.S("AutoPayBankAccountHoldersName"),
                ["BankName"] = r.S("AutoPayBankName"), ["Nickname"] = r.S("AutoPayNickname"), ["AccountType"] = r.S("AutoPaySelectedBankAccountPaymentType"),
            } : null;
            method = NewMethod(r, card, bank, processing ?? (card != null ? 1 : 2), keep: true);
        }
        var items = new JsonArray();
        foreach (var a in accounts)
        {
            var status = a.O("AutoPayStatusInfo");
            if (mustBeEnrolled && status?.B("AutoPayEnrolled") != true)
            {
                items.Add(new JsonObject { ["AccountNumber"] = a.S("AccountNumber"), ["AccountAutoPaySuccess"] = false, ["AccountAutoPayErrorMessage"] = "This account is not enrolled in AutoPay." });
                continue;
            }
            if (method == null && !mustBeEnrolled) throw new ApiError(400, "Choose a payment method for AutoPay.");
            var m = method ?? Wallet(r).FirstOrDefault(w => w.S("Token") == status?.S("_Token"));
            int type = r.I("SelectedAutoPayType") ?? status?.I("AutoPayType") ?? 1, frequency = r.I("SelectedAutoPayFrequency") ?? status?.I("AutoPayFrequency") ?? 1;
            var kept = status?.O("AutoPaySettings");
            decimal amount = type == 2 ? r.M("FixedAmount") ?? kept?.M("AutoPayAmount") ?? 0 : 0;
            if (type == 2 && amount <= 0) throw new ApiError(400, "Enter the fixed amount for AutoPay.");
            int dayOfMonth = r.I("DayOfMonth") ?? kept?.I("AutoPayDayOfMonth") ?? 0, daysBefore = r.I("DaysBeforeDueDate") ?? kept?.I("DaysBeforeDueDate") ?? 0;
            var what = type == 2 ? Money(amount) : "the bill amount";
            var when = frequency == 2 ? $"on day {dayOfMonth} of each month" : daysBefore > 0 ? $"{daysBefore} days before the due date" : "on the due date";
            var source = m == null ? "" : $"{m.S("Nickname")} ({Source(m)})";
            var info = AutoPayOff();
            info["AutoPayType"] = type; info["AutoPayFrequency"] = frequency;
            info["AutoPaySettings"] = new JsonObject { ["AutoPayAmount"] = amount, ["AutoPayDayOfMonth"] = dayOfMonth, ["DaysBeforeDueDate"] = daysBefore };
            info["AutoPayDescription"] = $"Enrolled in AutoPay: {what} {when} from {source}";
            info["MobileAutoPayDescription"] = $"AutoPay: {what} {when} from {source}";
            info["MobileAutoPaySourceDescription"] = source;
            info["AutoPayNickname"] = m?.S("Nickname"); info["AutoPayAccountNumber"] = m == null ? null : Mask(m.S("CardNumber") ?? m.S("BankAccountNumber"));
            info["AutoPayMethod"] = m?.S("Kind") == "Bank" ? "Bank" : "Credit";
            info["AccountConfigurationAutoPayEnrolled"] = true; info["AutoPayEnrolled"] = true; info["_Token"] = m?.S("Token");
            a["AutoPayStatusInfo"] = info;
            items.Add(new JsonObject { ["AccountNumber"] = a.S("AccountNumber"), ["AccountAutoPaySuccess"] = true, ["AccountAutoPayErrorMessage"] = null });
        }
        return AutoPayResponse(items);
    }

    static JsonObject AutoPayResponse(JsonArray items)
    {
        var ok = items.OfType<JsonObject>().All(i => i.B("AccountAutoPaySuccess"));
        var response = ok ? Users.Ok() : Users.Fail(items.OfType<JsonObject>().Select(i => i.S("AccountAutoPayErrorMessage")).FirstOrDefault(m => m != null));
        response["ErrorBannerMessage"] = ok ? null : response.S("ErrorMessage");
        response["ResponseItems"] = items;
        return response;
    }

    // ---- payment arrangements

    static JsonObject Eligibility(Req r, JsonObject account, out string why)
    {
        var rules = Users.Utility(r).O("_Arrangements") ?? new JsonObject();
        var number = account.S("AccountNumber");
        decimal owed = Owed(number), pastDue = PastDue(number);
        why = Users.Utility(r).O("UtilitySettings").O("PaymentArrangementsSettings")?.B("PaymentArrangementsEnabled") != true ? "Payment arrangements are not offered."
            : account.A("_Arrangements")?.OfType<JsonObject>().Any(x => x.S("Status") == "Active") == true ? "This account already has a payment arrangement."
            : pastDue < (rules.M("MinimumPastDue") ?? 0) ? $"This account is not eligible for a payment arrangement: it has less than {Money(rules.M("MinimumPastDue") ?? 0)} past due."
            : null;
        var bill = LatestBill(number);
        var durations = new JsonArray();
        foreach (var d in rules.A("Durations") ?? [])
        {
            var v = d.GetValue<int>();
            durations.Add(new JsonObject { ["Disabled"] = false, ["Group"] = null, ["Selected"] = durations.Count == 0, ["Text"] = DurationText(v), ["Value"] = DurationName(v) });
        }
        return new JsonObject
        {
            ["AccountNumber"] = number, ["ArrangementDueDate"] = Store.Iso(DateTime.Today.AddDays(14)), ["ArrangementDueDateMax"] = Store.Iso(DateTime.Today.AddDays(rules.I("MaxExtensionDays") ?? 21)),
            ["ArrangementDueDateMin"] = Store.Iso(DateTime.Today), ["PaymentArrangementPeriods"] = 0, ["ExtensionDueDate"] = null,
            ["BillAmountDue"] = owed, ["TotalAmountPastDue"] = pastDue, ["CurrentBillDueDate"] = bill?.S("DueDate"),
            ["CreatePaymentArrangements"] = why == null, ["EnablePaymentArrangementsForm"] = why == null, ["EnablePaymentExtensionsForm"] = why == null,
            ["InitialPaymentAmountRequired"] = false, ["ArrangementDurations"] = durations, ["InitialPaymentAmountEnabled"] = true,
            ["InitialPaymentMinimumPercent"] = rules.M("InitialPaymentMinimumPercent") ?? 0, ["InitialPaymentDefaultValuePercent"] = rules.M("InitialPaymentDefaultValuePercent") ?? 0,
            ["TermsAndConditionsText"] = rules.S("TermsAndConditionsText"), ["TermsAndConditionsLinkUrl"] = rules.S("TermsAndConditionsLinkUrl"), ["TermsAndConditionsAccepted"] = false,
            ["ExtensionDate"] = Store.Iso(DateTime.Today.AddDays(14)), ["InitialPaymentAmount"] = Math.Round(owed * (rules.M("InitialPaymentDefaultValuePercent") ?? 0) / 100, 2), ["InitialPaymentDate"] = Store.Iso(DateTime.Today),
            ["ArrangementDuration"] = rules.A("Durations")?.FirstOrDefault()?.GetValue<int>(), ["Payments"] = new JsonObject(), ["RemainingBalance"] = Money(owed),
            ["PaymentArrangementType"] = why == null ? 2 : null, ["ArrangementSuccess"] = false, ["IntialPaymentDateForceToday"] = true,
            ["InitialPaymentMinimumsList"] = new JsonArray(new[] { 10, 25, 50 }.Select(p => (JsonNode)new JsonObject { ["Selected"] = p == 25, ["Text"] = $"{p}% ({Money(Math.Round(owed * p / 100, 2))})", ["Value"] = Math.Round(owed * p / 100, 2).ToString(CultureInfo.InvariantCulture) }).ToArray()),
            ["RecurringPaymentDate"] = 15,
            ["PaymentDateList"] = new JsonArray(Enumerable.Range(1, 28).Select(d => (JsonNode)new JsonObject { ["Selected"] = d == 15, ["Text"] = d.ToString(), ["Value"] = d.ToString() }).ToArray()),
            ["PayNowEnabled"] = true, ["ServiceLocationNumber"] = Store.Rows("Properties").FirstOrDefault(p => p.S("AccountNumber") == number)?.S("ServiceLocationNumber"),
        };
    }

    /// <summary>The duration's PaymentArrangementDuration name, the value the app's choice list matches the model's duration by.</summary>
    static string DurationName(int d) => d switch { 1 => "Weekly", 2 => "Biweekly", 3 => "Monthly", 4 => "ThreeMonths", 5 => "SixMonths", 6 => "NineMonths", 7 => "TwelveMonths", _ => d.ToString() };

    static string DurationText(int d) => d switch { 1 => "Weekly", 2 => "Every two weeks", 3 => "Monthly", 4 => "3 months", 5 => "6 months", 6 => "9 months", 7 => "12 months", _ => d.ToString() };

    /// <summary>Fills in the payment schedule for the chosen extension (1: everything on one
    /// date) or arrangement (2: a first payment, then equal instalments over the duration).</summary>
    static JsonObject Schedule(Req r, JsonObject model)
    {
        var account = Users.Account(r, model.S("AccountNumber"));
        var owed = Owed(account.S("AccountNumber"));
        var payments = new JsonObject();
        if (model.I("PaymentArrangementType") == 1)
        {
            var date = model.Dt("ExtensionDate") ?? model.Dt("ArrangementDueDate") ?? DateTime.Today.AddDays(14);
            if (date > DateTime.Today.AddDays(Users.Utility(r).O("_Arrangements")?.I("MaxExtensionDays") ?? 21)) throw new ApiError(400, "The extension date is too far out.");
            payments[Store.Iso(date.Date)] = owed;
        }
        else
        {
            var initial = Math.Min(owed, model.M("InitialPaymentAmount") ?? 0);
            var minimum = Math.Round(owed * (Users.Utility(r).O("_Arrangements")?.M("InitialPaymentMinimumPercent") ?? 0) / 100, 2);
            if (initial < minimum) throw new ApiError(400, $"The first payment must be at least {Money(minimum)}.");
            var duration = model.I("ArrangementDuration") ?? 4;
            var (count, step) = duration switch { 1 => (4, 7), 2 => (4, 14), 3 => (1, 30), 4 => (3, 30), 5 => (6, 30), 6 => (9, 30), _ => (12, 30) };
            if (initial > 0) payments[Store.Iso(model.Dt("InitialPaymentDate")?.Date ?? DateTime.Today)] = initial;
            var rest = owed - initial;
            var day = Math.Clamp(model.I("RecurringPaymentDate") ?? 15, 1, 28);
            var first = step == 30 ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, day).AddMonths(1) : DateTime.Today.AddDays(step);
            for (int i = 0; i < count; i++)
            {
                var part = i == count - 1 ? rest - Math.Round(rest / count, 2) * (count - 1) : Math.Round(rest / count, 2);
                payments[Store.Iso(step == 30 ? first.AddMonths(i) : first.AddDays(step * i))] = part;
            }
            model["PaymentArrangementPeriods"] = count;
        }
        model["Payments"] = payments;
        model["RemainingBalance"] = Money(owed - (payments.Select(p => p.Value.GetValue<decimal>()).FirstOrDefault()));
        return model;
    }

    public static void Map(IEndpointRouteBuilder u)
    {
        u.Map("GET,POST", "/Account", r =>
        {
            var response = Users.Ok();
            response["AccountInfos"] = Store.Arr(Named(r).Select(a => AccountInfo(r, a)));
            return response;
        });

        u.Map("GET", "/Transaction", r => Transactions(Users.Account(r, r.S("accountNumber"))));
        u.Map("GET", "/Transaction/GetPaymentDetails", r =>
        {
            var numbers = Users.AccountNumbers(r);
            var e = Store.Rows("Ledger").FirstOrDefault(x => x.L("LedgerEntryId") == r.L("ledgerentryid") && numbers.Contains(x.S("_AccountNumber")));
            if (e == null) return Users.Fail("Payment not found.");
            var response = Users.Ok();
            response["PaymentDetailItems"] = Store.Arr((e.A("_History") ?? []).OfType<JsonObject>().OrderByDescending(h => h.Dt("ChangeDateTime")));
            return response;
        });

        u.Map("GET", "/Document/Internal", r =>
        {
            var account = Users.Account(r, r.S("accountNumber"));
            var date = r.Dt("billDate")?.Date;
            var bill = Bills(account.S("AccountNumber")).LastOrDefault(b => b.Dt("TransactionDate")?.Date == date) ?? throw new ApiError(404, "No bill was found for that date.");
            return BillPdf(account, bill);
        });
        u.Map("GET", "/Document/External", r =>
        {
            string Decode(string s) { try { return Encoding.UTF8.GetString(Convert.FromBase64String(s)); } catch (FormatException) { return null; } }
            var id = r.S("billIdentifier") is { Length: > 0 } plain ? plain : Decode(r.S("encryptedBillIdentifier") ?? "");
            var numbers = Users.AccountNumbers(r);
            var bill = Store.Rows("Ledger").FirstOrDefault(b => b.S("Kind") == "Bill" && b.S("BillIdentifier") == id && numbers.Contains(b.S("_AccountNumber")))
                ?? throw new ApiError(404, "The bill was not found.");
            return BillPdf(Users.Account(r, bill.S("_AccountNumber")), bill);
        });

        u.Map("GET", "/Payment", r => PaymentInfo(r, Named(r)));
        u.Map("POST", "/Payment/ServiceCharge", r =>
        {
            var items = new JsonArray();
            foreach (var i in (r.Args.A("ServiceChargeRequestItems") ?? []).OfType<JsonObject>())
            {
                var account = Users.Account(r, i.S("AccountNumber"));
                var amount = i.M("PaymentAmount") ?? 0;
                items.Add(new JsonObject { ["AccountNumber"] = account.S("AccountNumber"), ["PaymentAmount"] = amount, ["ServiceCharge"] = Fee(r, account, i.I("PaymentProcessingType") ?? 1, amount) });
            }
            var response = Users.Ok();
            response["ServiceChargeResponseItems"] = items;
            return response;
        });
        u.Map("GET", "/Payment/ExternalPayInfo", r =>
        {
            var accounts = Named(r);
            var response = Users.Ok();
            response["ExternalPaymentUrl"] = $"{Users.Utility(r).O("_Payment")?.S("ExternalPaymentUrl")}?accounts={string.Join(",", accounts.Select(a => a.S("AccountNumber")))}";
            return response;
        });

        // A payment: each item is checked (amount, limits, date, permission) and becomes a
        // pending payment (or a scheduled one, for a later date) on its account's ledger.
        u.Map("POST", "/Payment", r =>
        {
            var pay = Users.Utility(r).O("_Payment") ?? new JsonObject();
            var processing = r.I("SelectedProcessingType");
            JsonObject method;
            try
            {
                method = !string.IsNullOrEmpty(r.S("SelectedSavedMethod")) ? SavedMethod(r, r.S("SelectedSavedMethod"))
                    : NewMethod(r, r.Args.O("CreditCardPayment"), r.Args.O("BankAccountPayment"), processing,
                        keep: r.Args.O("CreditCardPayment")?.B("SaveCreditCard") == true || r.Args.O("BankAccountPayment")?.B("SaveBankAccount") == true);
            }
            catch (ApiError e) { var failed = Users.Fail(e.Message); failed["PaymentResponseItems"] = new JsonArray(); return failed; }
            var kind = method.S("Kind") == "Bank" ? 2 : 1;
            var results = new JsonArray();
            var items = (r.Args.A("PaymentItems") ?? []).OfType<JsonObject>().ToList();
            if (items.Count == 0) { var none = Users.Fail("There is nothing to pay."); none["PaymentResponseItems"] = results; return none; }
            foreach (var i in items)
            {
                var number = i.S("AccountNumber");
                var amount = i.M("Amount") ?? 0;
                var date = (i.Dt("ScheduledPaymentDate") ?? r.Args.O("CreditCardPayment")?.Dt("ScheduledPaymentDate") ?? r.Args.O("BankAccountPayment")?.Dt("ScheduledPaymentDate"))?.Date;
                var account = Users.Accounts(r).FirstOrDefault(a => a.S("AccountNumber") == number);
                var error = account == null ? $"Account {number} not found."
                    : !MayPay(r, number) ? "You do not have permission to pay this account."
                    : amount <= 0 ? "The payment amount must be greater than zero."
                    : amount < (pay.M("MinimumAmount") ?? 0) ? $"The payment amount must be at least {Money(pay.M("MinimumAmount") ?? 0)}."
                    : amount > (pay.M("MaximumAmount") ?? decimal.MaxValue) ? $"The payment amount can't be more than {Money(pay.M("MaximumAmount") ?? 0)}."
                    : date < DateTime.Today ? "The payment date can't be in the past."
                    : date > DateTime.Today.AddDays((double)(pay.M("ScheduledPaymentMaxDaysOut") ?? 30)) ? "The payment date is too far out."
                    : null;
                if (error != null)
                {
                    results.Add(new JsonObject { ["AccountNumber"] = number, ["Success"] = false, ["ErrorMessage"] = error, ["Amount"] = amount });
                    continue;
                }
                var fee = Fee(r, account, kind, amount).M("Amount") ?? 0;
                var scheduled = date > DateTime.Today;
                var id = Store.NextId("Ledger", "LedgerEntryId");
                var when = scheduled ? date.Value : DateTime.Now;
                Store.T("Ledger").Add(new JsonObject
                {
                    ["LedgerEntryId"] = id, ["_AccountNumber"] = number, ["Kind"] = "Payment", ["TransactionDate"] = Store.Iso(when), ["Amount"] = amount,
                    ["Status"] = scheduled ? "Scheduled" : "Pending", ["MaskedPaymentSource"] = Source(method), ["PaymentSourceNickname"] = method.S("Nickname"),
                    ["TransactionIdentifier"] = (scheduled ? "S" : "P") + id, ["ServiceCharge"] = fee, ["_WalletId"] = method.I("Id"),
                    ["_History"] = new JsonArray(new JsonObject { ["Status"] = scheduled ? "Scheduled" : "Pending", ["ChangeDateTime"] = Store.Iso(DateTime.Now), ["PaymentInfo"] = Source(method) }),
                });
                results.Add(new JsonObject
                {
                    ["AccountNumber"] = number, ["Success"] = true, ["ErrorMessage"] = null, ["TransactionIdentifier"] = (scheduled ? "S" : "P") + id,
                    ["Amount"] = amount, ["ServiceCharge"] = fee, ["ScheduledPaymentDate"] = scheduled ? Store.Iso(date.Value) : null,
                });
            }
            var ok = results.OfType<JsonObject>().All(x => x.B("Success"));
            if (results.OfType<JsonObject>().Any(x => x.B("Success")) && r.User.I("UserId") != null) Users.Log(r, r.User, 5);
            var response = ok ? Users.Ok() : Users.Fail(results.OfType<JsonObject>().Select(x => x.S("ErrorMessage")).First(m => m != null));
            response["PaymentResponseItems"] = results;
            return response;
        });
        u.Map("POST", "/Payment/CancelScheduledPayment", r =>
        {
            var numbers = Users.AccountNumbers(r);
            var e = Store.Rows("Ledger").FirstOrDefault(x => (x.L("LedgerEntryId") == r.L("LedgerEntryId") || (r.S("ExternalKey") != null && x.S("TransactionIdentifier") == r.S("ExternalKey")))
                && numbers.Contains(x.S("_AccountNumber")));
            if (e == null) return Users.Fail("The payment was not found.");
            if (e.S("Status") != "Scheduled") return Users.Fail("Only a scheduled payment can be cancelled.");
            e["Status"] = "Canceled";
            ((JsonArray)e["_History"]!).Add(new JsonObject { ["Status"] = "Canceled", ["ChangeDateTime"] = Store.Iso(DateTime.Now), ["PaymentInfo"] = e.S("MaskedPaymentSource") });
            return Users.Ok();
        });

        // Wallet.
        u.Map("POST", "/Wallet/Add", r =>
        {
            try
            {
                var item = NewMethod(r, r.Args.O("CreditCardPayment"), r.Args.O("BankAccountPayment"), r.I("SelectedProcessingType"), keep: true);
                if (item.B("IsDefaultWalletItem")) foreach (var w in Wallet(r).Where(w => w != item)) w["IsDefaultWalletItem"] = false;
                if (r.User.I("UserId") != null) Users.Log(r, r.User, 61);
                var response = Users.Ok();
                response["WalletItem"] = WalletItem(item);
                return response;
            }
            catch (ApiError e) { return Users.Fail(e.Message); }
        });
        u.Map("POST", "/Wallet/Edit", r =>
        {
            var item = Wallet(r).FirstOrDefault(w => w.I("Id") == r.I("UserPaymentInformationId"));
            if (item == null) return Users.Fail("The payment method was not found.");
            if (item.S("Kind") != "Card" || r.Dt("CardExpirationDate") is not DateTime expires) return Users.Fail("Only a card's expiration date can be changed.");
            if (new DateTime(expires.Year, expires.Month, 1).AddMonths(1) <= DateTime.Today) return Users.Fail("The card has expired.");
            item["ExpirationMonth"] = expires.Month;
            item["ExpirationYear"] = expires.Year;
            Users.Log(r, r.User, 62);
            return Users.Ok();
        });
        u.Map("DELETE,POST", "/Wallet/Delete/{id}", r =>
        {
            var item = Wallet(r).FirstOrDefault(w => w.S("Token") == r.Route("id") || w.S("Id") == r.Route("id"));
            if (item == null) return Users.Fail("The payment method was not found.");
            Store.T("Wallet").Remove(item);
            Users.Log(r, r.User, 60);
            return Users.Ok();
        });

        // Bill delivery and autopay.
        u.Map("POST", "/Account/BillDelivery", r =>
        {
            var state = r.I("AccountBillDeliveryState") ?? 0;
            if (state is not (1 or 2)) return new JsonObject { ["Success"] = false, ["ErrorMessage"] = "Choose paper or paperless billing." };
            foreach (var a in Named(r))
            {
                a["AccountBillDeliveryStatus"] = state;
                a["AccountIsPaperless"] = state == 1;
            }
            if (r.User.I("UserId") != null) Users.Log(r, r.User, 50);
            return new JsonObject { ["Success"] = true, ["ErrorMessage"] = null };
        });
        u.Map("POST", "/Account/EnrollAutoPay", r => SetAutoPay(r, mustBeEnrolled: false));
        u.Map("POST", "/Account/UpdateAutoPay", r => SetAutoPay(r, mustBeEnrolled: true));
        u.Map("POST", "/Account/RemoveAutoPay", r =>
        {
            var items = new JsonArray();
            foreach (var a in Named(r))
            {
                var enrolled = a.O("AutoPayStatusInfo")?.B("AutoPayEnrolled") == true;
                if (enrolled) a["AutoPayStatusInfo"] = AutoPayOff();
                items.Add(new JsonObject { ["AccountNumber"] = a.S("AccountNumber"), ["AccountAutoPaySuccess"] = enrolled, ["AccountAutoPayErrorMessage"] = enrolled ? null : "This account is not enrolled in AutoPay." });
            }
            return AutoPayResponse(items);
        });

        // Payment arrangements.
        u.Map("GET,POST", "/Account/PaymentArrangementsAccountsAvailable", r =>
        {
            var response = Users.Ok();
            response["AccountNumbers"] = Store.Arr(Named(r).Select(a => (JsonNode)a.S("AccountNumber")));
            return response;
        });
        u.Map("GET,POST", "/Account/PaymentArrangementsEligibility", r =>
        {
            var model = Eligibility(r, Users.Account(r, r.S("AccountNumber")), out var why);
            var response = why == null ? Users.Ok() : Users.Fail(why);
            response["PaymentArrangementsOptionsProcessModel"] = model;
            return response;
        });
        u.Map("GET,POST", "/Account/PaymentArrangementsSummary", r =>
        {
            var model = (JsonObject)(r.Args.O("PaymentArrangementsOptionsProcessModel") ?? throw new ApiError(400, "PaymentArrangementsOptionsProcessModel is required.")).DeepClone();
            var response = Users.Ok();
            try { response["PaymentArrangementsOptionsProcessModel"] = Schedule(r, model); }
            catch (ApiError e) { response = Users.Fail(e.Message); response["PaymentArrangementsOptionsProcessModel"] = model; }
            return response;
        });
        u.Map("POST", "/Account/CreatePaymentArrangement", r =>
        {
            var model = (JsonObject)(r.Args.O("PaymentArrangementsOptionsProcessModel") ?? throw new ApiError(400, "PaymentArrangementsOptionsProcessModel is required.")).DeepClone();
            var account = Users.Account(r, model.S("AccountNumber"));
            Eligibility(r, account, out var why);
            if (why != null) return Users.Fail(why);
            if (!model.B("TermsAndConditionsAccepted")) return Users.Fail("Accept the terms and conditions to create the arrangement.");
            try { Schedule(r, model); } catch (ApiError e) { return Users.Fail(e.Message); }
            var type = model.I("PaymentArrangementType") == 1 ? "Extension" : "Arrangement";
            ((JsonArray)(account["_Arrangements"] ??= new JsonArray())).Add(new JsonObject
            {
                ["Amount"] = Owed(account.S("AccountNumber")), ["ArrangementDate"] = model.O("Payments").Select(p => p.Key).LastOrDefault(), ["ArrangementType"] = type,
                ["DateTimeEntered"] = Store.Iso(DateTime.Now), ["Status"] = "Active", ["Payments"] = model["Payments"]!.DeepClone(),
            });
            return Users.Ok();
        });
        u.Map("GET", "/Account/PaymentArrangements", r =>
        {
            var response = Users.Ok();
            response["PaymentArrangementInfos"] = Store.Arr(Users.Account(r, r.S("AccountNumber")).A("_Arrangements")?.OfType<JsonObject>() ?? []);
            return response;
        });

        // The service user's search over the utility's accounts and their registered users (an account
        // with no registered user: no user id or name, and the least date, as the item's date can't be null).
        u.Map("GET,POST", "/Account/Search", r =>
        {
            if (r.Caller.A("Privileges") is not { Count: > 0 }) throw new ApiError(403, "Searching accounts needs a service user.");
            var query = r.S("Query")?.Trim() ?? "";
            var max = r.I("MaxResults") ?? 50;
            var items = new List<JsonObject>();
            foreach (var p in Store.Rows("Properties").Where(p => p.I("_UtilityId") == r.UtilityId))
            {
                var account = Store.Rows("Accounts").First(a => a.S("AccountNumber") == p.S("AccountNumber"));
                var users = Store.Rows("Users").Where(x => x.Strs("_AccountNumbers").Contains(p.S("AccountNumber"))).DefaultIfEmpty(null).ToList();
                foreach (var user in users)
                {
                    var fields = new[] { p.S("AccountNumber"), account.S("Name"), p.S("Name"), p.S("Street"), p.S("City"), p.S("Zip"), user?.S("EmailAddress") };
                    if (query.Length > 0 && !fields.Any(f => f?.Contains(query, StringComparison.OrdinalIgnoreCase) == true)) continue;
                    items.Add(new JsonObject
                    {
                        ["IsPrivilegedToActivateOrDeactivatePrepay"] = false, ["IsPrepay"] = p.B("IsPrepay"), ["AccountServiceLocationId"] = p.L("AccountServiceLocationId"),
                        ["ConsumerId"] = account.L("ConsumerId"), ["UserId"] = user?.I("UserId") ?? 0, ["Username"] = user?.S("EmailAddress"), ["RegistrationDate"] = user?.S("_CreatedDate") ?? Store.Iso(DateTime.MinValue),
                        ["AccountNumber"] = p.S("AccountNumber"), ["AccountNumberDisplay"] = p.S("AccountNumberDisplay"), ["PropertyName"] = p.S("Name"), ["IsActive"] = p.S("AccountEndDate") == null,
                        ["City"] = account.S("City"), ["Name"] = account.S("Name"), ["State"] = account.S("State"), ["Street"] = account.S("Street"), ["Zip"] = account.S("Zip"),
                        ["ServiceCity"] = p.S("City"), ["ServiceName"] = p.S("Name"), ["ServiceState"] = p.S("State"), ["ServiceStreet"] = p.S("Street"), ["ServiceZip"] = p.S("Zip"),
                        ["BillDueDate"] = Day(LatestBill(p.S("AccountNumber"))?.Dt("DueDate")), ["DisplayBalance"] = -Owed(p.S("AccountNumber")), ["ConsumerFullName"] = account.S("ConsumerFullName"),
                        ["PrePayDebt"] = 0, ["ExactMatch"] = fields.Any(f => Store.Eq(f, query)) ? 1 : 0, ["NameRank"] = 0, ["ServiceRank"] = 0, ["AccountRank"] = 0,
                    });
                }
            }
            var response = Users.Ok(items.Count == 0 ? "No accounts or service locations match your search." : null);
            response["AccountServiceLocationSearchItems"] = Store.Arr(items.OrderByDescending(i => i.I("ExactMatch")).Take(max));
            return response;
        });
    }
}
