/*
 * Binds the LoginPage layout to a LoginViewModel. `__InitComponentRuntime` loads the page's XAML
 * and looks up three named elements. The static methods that follow handle the property paths on
 * the view model. Tuple getters read a path and report whether it resolved. Setters write a value
 * back only when the whole path exists. Object-returning helpers hand back the objects found at
 * each step of a path. No method holds state of its own; each one works only on the view model
 * passed in.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels;
using ELLEDEX.Shared.DataModel;
using Mobile.ViewModels.Items;
using Mobile.Validations;
using Mobile.ViewModels.Controls;
using System.Collections.ObjectModel;
namespace Mobile.Views;

public partial class LoginPage : global::Xamarin.Forms.ContentPage
{
	/// <summary>
	/// `LoadFromXaml` builds this page's element tree first, and the named elements only exist in
	/// the page's name scope after that. The three `FindByName` lookups must therefore follow it.
	/// Note that `AllowBioMetricsLabel` is fetched as a `Grid`, not a `Label`, so the field and the
	/// XAML element must agree on that type.
	/// </summary>
	private void __InitComponentRuntime() {
		global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Mobile.Views.LoginPage));
		AllowBioMetricsLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "AllowBioMetricsLabel");
		BioMetricsTypeLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "BioMetricsTypeLabel");
		RetryBiometricsButton = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "RetryBiometricsButton");
	}

	/// <summary>
	/// Tuple getters share this shape: the second item is true only when every object on the path
	/// is non-null. A null view model yields (null, false), not (null, true). A caller can then
	/// tell a missing source apart from a `UtilityBannerVm` that is itself null, which yields
	/// (null, true).
	/// </summary>
	private static (global::Mobile.ViewModels.Controls.UtilityBannerViewModel UtilityBannerVm, bool) dks(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityBannerVm, true) : (default, default);
	}

	/// <summary>
	/// Setter counterpart of `dks`. When the view model is null, the value is dropped silently;
	/// nothing is thrown and nothing is stored.
	/// </summary>
	private static void dkt(global::Mobile.ViewModels.LoginViewModel viewModel, global::Mobile.ViewModels.Controls.UtilityBannerViewModel value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.UtilityBannerVm = value;
	}

	/// <summary>
	/// Returns the view model itself as the only object on the one-step path to `UtilityBannerVm`.
	/// It does no null check, and a null input just comes back as null.
	/// </summary>
	private static object dku(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `LogoImageTappedMultipleTimesCommand` has a getter but no setter here, so this path is
	/// read-only.
	/// </summary>
	private static (global::System.Windows.Input.ICommand LogoImageTappedMultipleTimesCommand, bool) dkv(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.LogoImageTappedMultipleTimesCommand, true) : (default, default);
	}

	private static object dkw(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Two-step path: `Username`, then its `Value`. `__parent` is typed `object` and reassigned
	/// inside the condition. `&amp;&amp;` short-circuits, so `Username` is read only after the view
	/// model passed the null test. The cast is needed because `__parent` is `object`. Example: a
	/// non-null view model with `Username` null gives (null, false); with `Username.Value` "abc" it
	/// gives ("abc", true).
	/// </summary>
	private static (string Value, bool) dkx(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Username) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Value, true) : (default, default);
	}

	/// <summary>
	/// Uses the same two null guards as `dkx`. The write replaces `Username.Value`, not the
	/// `Username` object, so any other state that `ValidatableObject` holds stays in place.
	/// </summary>
	private static void dky(global::Mobile.ViewModels.LoginViewModel viewModel, string value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Username) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Value = value;
	}

	/// <summary>
	/// `dkz` and `dla` give the objects at each step of the `Username.Value` path: first the view
	/// model, then its `Username`.
	/// </summary>
	private static object dkz(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Unlike the tuple getters, this has no null guard, so it needs a non-null view model. The
	/// result may still be null when `Username` is unset.
	/// </summary>
	private static object dla(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.Username;

	/// <summary>
	/// Reads the `Errors` list of `Username` through the same guarded two-step path as `dkx`. When
	/// either step is null it returns (null, false).
	/// </summary>
	private static (global::System.Collections.Generic.List<string> Errors, bool) dlb(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Username) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors, true) : (default, default);
	}

	/// <summary>
	/// Replaces the whole `Errors` list on `Username`, not individual entries. It does nothing when
	/// the view model or `Username` is null.
	/// </summary>
	private static void dlc(global::Mobile.ViewModels.LoginViewModel viewModel, global::System.Collections.Generic.List<string> value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Username) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors = value;
	}

	/// <summary>
	/// `dld` and `dle` repeat `dkz` and `dla` for the `Username.Errors` path. `dle` again needs a
	/// non-null view model.
	/// </summary>
	private static object dld(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static object dle(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.Username;

	/// <summary>
	/// The `Password.Value` getter mirrors the `Username` one: it returns (value, true) only when
	/// both the view model and `Password` are non-null.
	/// </summary>
	private static (string Value, bool) dlf(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Password) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Value, true) : (default, default);
	}

	/// <summary>
	/// Writes into `Password.Value`, leaving the `Password` object itself unchanged. A null at
	/// either step skips the write.
	/// </summary>
	private static void dlg(global::Mobile.ViewModels.LoginViewModel viewModel, string value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Password) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Value = value;
	}

	private static object dlh(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Returns `Password` without a null check on the view model, like `dla`.
	/// </summary>
	private static object dli(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.Password;

	/// <summary>
	/// `SignInCommand` is also read by `dly` and `dmq` in exactly the same way. A change to how the
	/// command is exposed affects all three.
	/// </summary>
	private static (global::System.Windows.Input.ICommand SignInCommand, bool) dlj(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.SignInCommand, true) : (default, default);
	}

	private static object dlk(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `ValidatePasswordCommand` is read-only here; no setter exists for it.
	/// </summary>
	private static (global::System.Windows.Input.ICommand ValidatePasswordCommand, bool) dll(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ValidatePasswordCommand, true) : (default, default);
	}

	private static object dlm(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Returns the `Errors` list of `Password` under the same two guards as `dlf`.
	/// </summary>
	private static (global::System.Collections.Generic.List<string> Errors, bool) dln(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Password) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors, true) : (default, default);
	}

	/// <summary>
	/// Swaps in a new `Errors` list for `Password`. It is skipped silently if the view model or
	/// `Password` is null.
	/// </summary>
	private static void dlo(global::Mobile.ViewModels.LoginViewModel viewModel, global::System.Collections.Generic.List<string> value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).Password) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors = value;
	}

	private static object dlp(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static object dlq(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.Password;

	/// <summary>
	/// The `VerificationCode` path has the same two-step guarded form: (`Value`, true) when both
	/// objects exist, otherwise (null, false).
	/// </summary>
	private static (string Value, bool) dlr(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).VerificationCode) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Value, true) : (default, default);
	}

	/// <summary>
	/// Writes the code text into `VerificationCode.Value`, guarded the same way as the other field
	/// setters.
	/// </summary>
	private static void dls(global::Mobile.ViewModels.LoginViewModel viewModel, string value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).VerificationCode) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Value = value;
	}

	private static object dlt(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Returns `VerificationCode` with no null check on the view model.
	/// </summary>
	private static object dlu(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.VerificationCode;

	/// <summary>
	/// Reads `ShowVerificationCode`. A null view model gives (false, false), so the second item is
	/// what separates "hidden" from "no source".
	/// </summary>
	private static (bool ShowVerificationCode, bool) dlv(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ShowVerificationCode, true) : (default, default);
	}

	/// <summary>
	/// Writes `ShowVerificationCode` back. `dmd` does the same, so both must change together if the
	/// property changes.
	/// </summary>
	private static void dlw(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.ShowVerificationCode = value;
	}

	private static object dlx(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static (global::System.Windows.Input.ICommand SignInCommand, bool) dly(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.SignInCommand, true) : (default, default);
	}

	private static object dlz(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `ValidateVerificationCodeCommand` is read-only here.
	/// </summary>
	private static (global::System.Windows.Input.ICommand ValidateVerificationCodeCommand, bool) dma(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ValidateVerificationCodeCommand, true) : (default, default);
	}

	private static object dmb(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Duplicate of `dlv`; it reads `ShowVerificationCode` the same way.
	/// </summary>
	private static (bool ShowVerificationCode, bool) dmc(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ShowVerificationCode, true) : (default, default);
	}

	private static void dmd(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.ShowVerificationCode = value;
	}

	private static object dme(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `VerificationCode.Errors`. It returns (null, false) when either the view model or
	/// `VerificationCode` is null.
	/// </summary>
	private static (global::System.Collections.Generic.List<string> Errors, bool) dmf(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).VerificationCode) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors, true) : (default, default);
	}

	/// <summary>
	/// Replaces the `Errors` list on `VerificationCode`, guarded by the same two null checks.
	/// </summary>
	private static void dmg(global::Mobile.ViewModels.LoginViewModel viewModel, global::System.Collections.Generic.List<string> value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).VerificationCode) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors = value;
	}

	private static object dmh(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static object dmi(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.VerificationCode;

	/// <summary>
	/// `BioMetricsAvailable` has only a getter here, so nothing in this class writes it.
	/// </summary>
	private static (bool BioMetricsAvailable, bool) dmj(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.BioMetricsAvailable, true) : (default, default);
	}

	private static object dmk(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads the `BioMetricLabel` text. A null view model yields (null, false), not an empty
	/// string.
	/// </summary>
	private static (string BioMetricLabel, bool) dml(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.BioMetricLabel, true) : (default, default);
	}

	private static object dmm(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `UseBioMetrics`, returning (false, false) when there is no view model.
	/// </summary>
	private static (bool UseBioMetrics, bool) dmn(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UseBioMetrics, true) : (default, default);
	}

	/// <summary>
	/// Writes `UseBioMetrics` back to the view model, only when one is present.
	/// </summary>
	private static void dmo(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.UseBioMetrics = value;
	}

	private static object dmp(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static (global::System.Windows.Input.ICommand SignInCommand, bool) dmq(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.SignInCommand, true) : (default, default);
	}

	private static object dmr(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `BioMetricRetryButtonLabel`; its setter is absent here.
	/// </summary>
	private static (string BioMetricRetryButtonLabel, bool) dms(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.BioMetricRetryButtonLabel, true) : (default, default);
	}

	private static object dmt(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `ValidateBioMetricsCommand` is read-only here, like the other command getters.
	/// </summary>
	private static (global::System.Windows.Input.ICommand ValidateBioMetricsCommand, bool) dmu(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ValidateBioMetricsCommand, true) : (default, default);
	}

	private static object dmv(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `RetryButtonIsVisible`. (false, true) means the view model reports the button hidden,
	/// while (false, false) means there was no view model.
	/// </summary>
	private static (bool RetryButtonIsVisible, bool) dmw(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.RetryButtonIsVisible, true) : (default, default);
	}

	/// <summary>
	/// Writes `RetryButtonIsVisible`, skipping the write on a null view model.
	/// </summary>
	private static void dmx(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.RetryButtonIsVisible = value;
	}

	private static object dmy(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Returns the `LoginMenuItemsSource` collection reference as the view model holds it.
	/// </summary>
	private static (global::System.Collections.ObjectModel.ObservableCollection<global::Mobile.ViewModels.Items.LoginMenuItemViewModel> LoginMenuItemsSource, bool) dmz(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.LoginMenuItemsSource, true) : (default, default);
	}

	/// <summary>
	/// Replaces the whole collection on the view model rather than editing its items. It does
	/// nothing on a null view model.
	/// </summary>
	private static void dna(global::Mobile.ViewModels.LoginViewModel viewModel, global::System.Collections.ObjectModel.ObservableCollection<global::Mobile.ViewModels.Items.LoginMenuItemViewModel> value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.LoginMenuItemsSource = value;
	}

	private static object dnb(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `UtilityLoginFormIsVisible` is read and written by two pairs, `dnc`/`dnd` and `dnf`/`dng`,
	/// with identical bodies.
	/// </summary>
	private static (bool UtilityLoginFormIsVisible, bool) dnc(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityLoginFormIsVisible, true) : (default, default);
	}

	private static void dnd(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.UtilityLoginFormIsVisible = value;
	}

	private static object dne(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	private static (bool UtilityLoginFormIsVisible, bool) dnf(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityLoginFormIsVisible, true) : (default, default);
	}

	/// <summary>
	/// Second setter for `UtilityLoginFormIsVisible`, identical to `dnd`.
	/// </summary>
	private static void dng(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.UtilityLoginFormIsVisible = value;
	}

	private static object dnh(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `UtilityLoginEmailAddress.Value` through the two-step guard. It yields (null, false)
	/// if the view model or the address object is null.
	/// </summary>
	private static (string Value, bool) dni(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).UtilityLoginEmailAddress) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Value, true) : (default, default);
	}

	/// <summary>
	/// Writes the typed address into `UtilityLoginEmailAddress.Value`. The `ValidatableObject`
	/// itself is kept.
	/// </summary>
	private static void dnj(global::Mobile.ViewModels.LoginViewModel viewModel, string value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).UtilityLoginEmailAddress) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Value = value;
	}

	private static object dnk(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Returns `UtilityLoginEmailAddress` and needs a non-null view model.
	/// </summary>
	private static object dnl(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.UtilityLoginEmailAddress;

	/// <summary>
	/// `UtilityLoginFormContinueButtonCommand` is also read by `dnu` in the same way.
	/// </summary>
	private static (global::System.Windows.Input.ICommand UtilityLoginFormContinueButtonCommand, bool) dnm(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityLoginFormContinueButtonCommand, true) : (default, default);
	}

	private static object dnn(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `ValidateUtilityLoginEmailAddressCommand` is read-only here.
	/// </summary>
	private static (global::System.Windows.Input.ICommand ValidateUtilityLoginEmailAddressCommand, bool) dno(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.ValidateUtilityLoginEmailAddressCommand, true) : (default, default);
	}

	private static object dnp(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `UtilityLoginEmailAddress.Errors` under the same two null guards.
	/// </summary>
	private static (global::System.Collections.Generic.List<string> Errors, bool) dnq(global::Mobile.ViewModels.LoginViewModel viewModel) {
		object __parent = viewModel;
		return (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).UtilityLoginEmailAddress) != null) ? (((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors, true) : (default, default);
	}

	/// <summary>
	/// Replaces the `Errors` list of `UtilityLoginEmailAddress`; it is skipped when either step is
	/// null.
	/// </summary>
	private static void dnr(global::Mobile.ViewModels.LoginViewModel viewModel, global::System.Collections.Generic.List<string> value) {
		object __parent = viewModel;
		if (viewModel != null && (__parent = ((global::Mobile.ViewModels.LoginViewModel)__parent).UtilityLoginEmailAddress) != null) 
			((global::Mobile.Validations.ValidatableObject<string>)__parent).Errors = value;
	}

	private static object dns(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Same as `dnl`: it returns `UtilityLoginEmailAddress` without checking the view model.
	/// </summary>
	private static object dnt(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel.UtilityLoginEmailAddress;

	private static (global::System.Windows.Input.ICommand UtilityLoginFormContinueButtonCommand, bool) dnu(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityLoginFormContinueButtonCommand, true) : (default, default);
	}

	private static object dnv(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// `UtilityLoginFormBackButtonCommand` is read-only here.
	/// </summary>
	private static (global::System.Windows.Input.ICommand UtilityLoginFormBackButtonCommand, bool) dnw(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.UtilityLoginFormBackButtonCommand, true) : (default, default);
	}

	private static object dnx(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;

	/// <summary>
	/// Reads `IsBusy`, with (false, false) when there is no view model.
	/// </summary>
	private static (bool IsBusy, bool) dny(global::Mobile.ViewModels.LoginViewModel viewModel) {
		var __parent = viewModel;
		return (viewModel != null) ? (__parent.IsBusy, true) : (default, default);
	}

	/// <summary>
	/// Writes `IsBusy` back, dropping the value when the view model is null.
	/// </summary>
	private static void dnz(global::Mobile.ViewModels.LoginViewModel viewModel, bool value) {
		var __parent = viewModel;
		if (viewModel != null) 
			__parent.IsBusy = value;
	}

	/// <summary>
	/// Returns the view model as the root object for the `IsBusy` path, with no null check.
	/// </summary>
	private static object doa(global::Mobile.ViewModels.LoginViewModel viewModel) => viewModel;
}
