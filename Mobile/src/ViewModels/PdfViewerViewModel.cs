/*
 * Loads a bill's PDF for a viewer page. The IBill constructor creates the resource API and keeps
 * the bill as either an internal or an external document record. When the page appears,
 * InitializeAsync fetches the stream for whichever record is set and titles the page with the
 * bill's short date. The parameterless constructor sets neither record, so InitializeAsync then
 * loads nothing.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Mobile.Models.Contracts.Billing;
using Mobile.Models.Documents;
using Mobile.Services;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels
{
  public class PdfViewerViewModel : ViewModelBase
  {
    #region Private Members

    private readonly ResourceAPI _resourceApi;

    /// <summary>
    /// At most one of these is set. The internal check runs first, so an object that is both types
    /// is kept only as the internal record.
    /// </summary>
    private InternalDocumentInfo _internalBillRecord { get; set; }
    private ExternalDocumentInfo _externalBillRecord { get; set; }

    private Stream _pdfDocumentStream;
    private string _pageTitle;

    #endregion

    #region Bindable Properties

    /// <summary>
    /// The setter raises change notification so bound views pick up the new stream after
    /// InitializeAsync assigns it.
    /// </summary>
    public Stream PdfDocumentStream
    {
      get => _pdfDocumentStream;
      set
      {
        _pdfDocumentStream = value;
        OnPropertyChanged();
      }
    }

    public string PageTitle
    {
      get => _pageTitle;
      set
      {
        _pageTitle = value;
        OnPropertyChanged();
      }
    }

    #endregion

    #region Constructors

    public PdfViewerViewModel()
    {
    }

    /// <summary>
    /// Takes an <see cref="IBill"/> in as a constructor and populates the PDF viewer 
    /// with the day's bill that was most recently selected
    /// </summary>
    /// <param name="billRecord"></param>
    public PdfViewerViewModel(IBill billRecord)
    {
      _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

      // A bill of any other type, or null, leaves both records null, and InitializeAsync then does
      // nothing.
      if (billRecord is InternalDocumentInfo internalBillRecord)
      {
        _internalBillRecord = internalBillRecord;
        return;
      }
      if (billRecord is ExternalDocumentInfo externalBillRecord)
      {
        _externalBillRecord = externalBillRecord;
        return;
      }
    }
    #endregion

    #region Events

    /// <summary>
    /// Load failures surface as an alert, and IsBusy is cleared in finally whether or not the load
    /// succeeded.
    /// </summary>
    protected override async void OnAppearing(object sender, EventArgs e)
    {
      try
      {
        IsBusy = true;
        await this.InitializeAsync();
      }
      catch (Exception ex)
      {
        await this.DisplayAlert(ex);
      }
      finally
      {
        IsBusy = false;
      }
    }

    #endregion

    public override async Task InitializeAsync(object navigationData = null)
    {
      if (_internalBillRecord != null)
      {
        // BillDate is a string here; DateTime.Parse uses the current culture and throws
        // FormatException on text it cannot parse, which OnAppearing reports as an alert.
        var formattedDate = DateTime.Parse(_internalBillRecord.BillDate);
        var result = await _resourceApi.GetInternalDocument(
                _internalBillRecord.AccountNumber,
                formattedDate);

        PdfDocumentStream = result;
        PageTitle = formattedDate.Date.ToShortDateString();
      }
      else if (_externalBillRecord != null)
      {
        // The external BillDate is nullable; a missing date gives an empty title instead of an
        // exception, and the null is still passed to the document request.
        var formattedDateString = _externalBillRecord.BillDate?.Date.ToShortDateString() ?? string.Empty;
        var result = await _resourceApi.GetExternalDocument(
                _externalBillRecord.BillIdentifier,
                _externalBillRecord.EncryptedBillIdentifier,
                _externalBillRecord.EncryptedAccountNumber,
                _externalBillRecord.BillDate,
                _externalBillRecord.Pin,
                _externalBillRecord.BillDueDate,
                _externalBillRecord.ZipCode,
                _externalBillRecord.EncryptedLedgerEntryType
                );
        PdfDocumentStream = result;
        PageTitle = formattedDateString;
      }
    }

  }
}
