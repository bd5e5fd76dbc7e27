/*
 * Manages database encryption on a screen that picks a certificate, shows whether the main
 * database, log database and jobs are encrypted, and sends encrypt or decrypt requests to an
 * injected handler. LoadInfo runs when the paired view loads and again on each
 * Wizard.ConnectionChanged while the screen is active. It refreshes the status and the certificate
 * lists only when Firebird is installed. The stored thumbprint in Constants.EncryptionCertificate
 * is shared state. Save changes it only after decrypting everything with the current certificate,
 * and several computed properties depend on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using CommonUiLibrary.Database.Views.DatabaseBackupRestore;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Extensions;
using FennoNo.EasyConfigLogic.Tools;
using EncryptionDecryptionProperties = CommonUiLibrary.Properties;

namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt;

[View(typeof(DatabaseEncryptDecryptView))]
public class DatabaseEncryptDecryptViewModel : Screen
{
  private readonly IDialogService _dialogService;
  private readonly IHandleWithTask<DatabaseEncryptDecryptMessage, bool> _databaseEncryptDecryptAction;
  private readonly ILog _log;
  /// <summary>
  /// Certificates are read through this instance off the UI thread in LoadInfo.
  /// </summary>
  private readonly CertificateTools _certificateTools;
  private bool _isMainDatabaseEncrypted;
  private bool _isLoading;
  /// <summary>
  /// Full certificate list; Certificates holds the subset that the combo box filter currently
  /// shows.
  /// </summary>
  private List<CertificateViewModel> _allCertificates;
  private CertificateViewModel _selectedCertificate;
  private string _comboText;
  private bool _isComboOpen;
  private bool _isLogDatabaseEncrypted;
  private bool _areJobsEncrypted;
  /// <summary>
  /// Certificate that matches the stored thumbprint and is sent with every encrypt and decrypt
  /// request; it can differ from SelectedCertificate until Save runs.
  /// </summary>
  private CertificateViewModel _encryptionDecryptionCertificate;

  public DatabaseEncryptDecryptViewModel(IDialogService dialogService, IHandleWithTask<DatabaseEncryptDecryptMessage, bool> databaseEncryptDecryptAction)
  {
    _dialogService = dialogService;
    _databaseEncryptDecryptAction = databaseEncryptDecryptAction;
    _log = LogManager.GetLogger(typeof(DatabaseEncryptDecryptViewModel));
    _certificateTools = new CertificateTools();
  }

  public BindableCollection<CertificateViewModel> Certificates { get; } = [];

  public bool IsLoading
  {
    get => _isLoading;
    set
    {
      if (value == _isLoading) return;
      _isLoading = value;
      NotifyOfPropertyChange(() => IsLoading);
    }
  }

  public bool IsMainDatabaseEncrypted
  {
    get => _isMainDatabaseEncrypted;
    set
    {
      if (value == _isMainDatabaseEncrypted) return;
      _isMainDatabaseEncrypted = value;
      NotifyOfPropertyChange(() => IsMainDatabaseEncrypted);
    }
  }

  public bool IsLogDatabaseEncrypted
  {
    get => _isLogDatabaseEncrypted;
    set
    {
      if (value == _isLogDatabaseEncrypted) return;
      _isLogDatabaseEncrypted = value;
      NotifyOfPropertyChange(() => IsLogDatabaseEncrypted);
    }
  }

  public bool AreJobsEncrypted
  {
    get => _areJobsEncrypted;
    set
    {
      if (value == _areJobsEncrypted) return;
      _areJobsEncrypted = value;
      NotifyOfPropertyChange(() => AreJobsEncrypted);
    }
  }

  public List<CertificateViewModel> AllCertificates
  {
    get => _allCertificates;
    set
    {
      if (Equals(value, _allCertificates)) return;
      _allCertificates = value;
      NotifyOfPropertyChange(() => AllCertificates);
      // IsCertificateSelectionEnabled is derived from this list, so it is raised here as well.
      NotifyOfPropertyChange(() => IsCertificateSelectionEnabled);
    }
  }

  public CertificateViewModel SelectedCertificate
  {
    get => _selectedCertificate;
    set
    {
      if (Equals(value, _selectedCertificate)) return;
      _selectedCertificate = value;
      NotifyOfPropertyChange(() => SelectedCertificate);
      // IsSaveEnabled depends on the selection and must be refreshed with it.
      NotifyOfPropertyChange(() => IsSaveEnabled);
    }
  }

  public CertificateViewModel EncryptionDecryptionCertificate
  {
    get => _encryptionDecryptionCertificate;
    set
    {
      if (Equals(value, _encryptionDecryptionCertificate)) return;
      _encryptionDecryptionCertificate = value;
      NotifyOfPropertyChange(() => EncryptionDecryptionCertificate);
    }
  }

  public string ComboText
  {
    get => _comboText;
    set
    {
      if (value == _comboText) return;
      _comboText = value;
      NotifyOfPropertyChange(() => ComboText);
    }
  }

  public bool IsComboOpen
  {
    get => _isComboOpen;
    set
    {
      if (value == _isComboOpen) return;
      _isComboOpen = value;
      NotifyOfPropertyChange(() => IsComboOpen);
    }
  }

  public bool IsCertificateSelectionEnabled => AllCertificates != null && AllCertificates.Any();
  /// <summary>
  /// Saving is offered only for a selected certificate whose thumbprint differs from the stored
  /// one, so re-saving the current certificate stays disabled.
  /// </summary>
  public bool IsSaveEnabled => SelectedCertificate != null && SelectedCertificate.Thumbprint != Constants.EncryptionCertificate;
  /// <summary>
  /// Encryption and decryption stay disabled until some certificate thumbprint has been saved.
  /// </summary>
  public bool IsEncryptionDecryptionEnabled => !string.IsNullOrEmpty(Constants.EncryptionCertificate);
  public bool AreJobsVisible => !Constants.IsMaster;

  protected override async Task OnActivateAsync(CancellationToken cancellationToken)
  {
    Wizard.ConnectionChanged += Wizard_ConnectionChanged;
  }

  protected override async Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
  {
    Wizard.ConnectionChanged -= Wizard_ConnectionChanged;
  }

  protected override async void OnViewLoaded(object view)
  {
    // Loading runs only when ViewModelTools.ArePaired accepts this view for this model.
    if (!ViewModelTools.ArePaired(this, view))
    {
      return;
    }
    await LoadInfo();
  }

  private async Task LoadInfo()
  {
    IsLoading = true;
    try
    {
      // The check runs on a worker thread; without Firebird, the status and lists keep their
      // previous values.
      var isFirebirdInstalled = await Task.Run(EncryptDecryptHelper.GetIfFirebirdIsInstalled);
      if (isFirebirdInstalled)
      {
        await CheckEncryptionStatusAsync();

        // Both selections are cleared before reloading, so a certificate that no longer exists is
        // not kept selected.
        EncryptionDecryptionCertificate = null;
        SelectedCertificate = null;

        AllCertificates = await Task.Run(_certificateTools.GetCertificates);

        Certificates.Clear();
        // The displayed list starts unfiltered, holding every loaded certificate.
        Certificates.AddRange(AllCertificates);

        if (Certificates.Any() && IsEncryptionDecryptionEnabled)
        {
          // If no certificate has the stored thumbprint, both properties end up null.
          EncryptionDecryptionCertificate = Certificates.FirstOrDefault(c => c.Thumbprint.Equals(Constants.EncryptionCertificate));
          SelectedCertificate = EncryptionDecryptionCertificate;
        }
      }
    }
    catch (Exception e)
    {
      _log.Error("An error occurred while getting certificates!", e);
    }
    finally
    {
      // Cleared in finally, so the loading indicator also stops after an exception.
      IsLoading = false;
    }
  }

  public async Task Save()
  {
    // Data is decrypted with the current certificate before a new one is stored; if that fails,
    // the stored certificate stays unchanged.
    var isDecrypted = await _databaseEncryptDecryptAction.Handle(new DatabaseEncryptDecryptMessage(EncryptDecryptAction.Decrypt, EncryptDecryptTarget.All, EncryptionDecryptionCertificate));

    if (!isDecrypted) return;

    try
    {
      // Save certificate
      Constants.EncryptionCertificate = SelectedCertificate.Thumbprint;
      EncryptionDecryptionCertificate = SelectedCertificate;

      // The jobs key obtained from the new certificate is passed through EncryptAes, and its
      // Base64 form is stored in Constants.EncryptionData.
      var encryptedKeyForJobs = EncryptDecryptHelper.GetEncryptionKeyForJobs(SelectedCertificate.Certificate).EncryptAes(new byte[16] /* key placeholder */,
        new byte[16] /* salt placeholder */, 1815);

      Constants.EncryptionData = Convert.ToBase64String(encryptedKeyForJobs);

      // Check encrypt decrypt status
      await CheckEncryptionStatusAsync();

      // Both properties read Constants.EncryptionCertificate, which raises no change notification,
      // so they are refreshed by hand.
      NotifyOfPropertyChange(() => IsSaveEnabled);
      NotifyOfPropertyChange(() => IsEncryptionDecryptionEnabled);
    }
    catch (Exception e)
    {
      _log.Error("Certificate selection error.", e);
      // Errors after the decrypt step are logged, and the user is shown a certificate selection
      // error.
      _dialogService.ShowError(EncryptionDecryptionProperties.Resources.CertificateSelectionError, EncryptionDecryptionProperties.Resources.CertificateSelection);
    }
  }

  public async void Encrypt(EncryptDecryptTarget encryptDecryptTarget)
  {
    var isEncrypted = await _databaseEncryptDecryptAction.Handle(new DatabaseEncryptDecryptMessage(EncryptDecryptAction.Encrypt, encryptDecryptTarget, EncryptionDecryptionCertificate));

    // Status is re-read only after a successful handler result.
    if (isEncrypted)
    {
      await CheckEncryptionStatusAsync();
    }
  }

  public async void Decrypt(EncryptDecryptTarget encryptDecryptTarget)
  {
    var isDecrypted = await _databaseEncryptDecryptAction.Handle(new DatabaseEncryptDecryptMessage(EncryptDecryptAction.Decrypt, encryptDecryptTarget, EncryptionDecryptionCertificate));

    if (isDecrypted)
    {
      await CheckEncryptionStatusAsync();
    }
  }

  public void ComboKeyUp(System.Windows.RoutedEventArgs e)
  {
    IsComboOpen = true;
    // Rebuilds the shown list from AllCertificates on every key release and opens the drop-down to
    // show it.
    Certificates.Clear();
    if (string.IsNullOrEmpty(ComboText))
    {
      Certificates.AddRange(AllCertificates);
      return;
    }

    // Case-insensitive substring match; text "abc" keeps a certificate named "My ABC Cert" and
    // drops "Other".
    Certificates.AddRange(AllCertificates.Where(c => c.DisplayName.IndexOf(ComboText, StringComparison.InvariantCultureIgnoreCase) != -1));
  }

  private async void Wizard_ConnectionChanged(object sender, FennonoDatabaseConnection e)
  {
    // A changed connection can point to other databases, so status and certificates are loaded
    // again.
    await LoadInfo();
  }

  private async Task CheckEncryptionStatusAsync()
  {
    // Main and log databases are checked one after the other; the jobs flag comes from Constants
    // and not from a query.
    IsMainDatabaseEncrypted = await EncryptDecryptHelper.IsDbEncryptedAsync();
    IsLogDatabaseEncrypted = await EncryptDecryptHelper.IsDbEncryptedAsync(logDb: true);
    AreJobsEncrypted = Constants.AreJobsEncrypted;
  }
}
