/*
 * Lets a user pick a service account, either the local system account or a custom Windows account
 * with a password, and exposes the choice as one SelectedAccount record. Private dependency
 * properties hold the account type, custom account and password. A change to any of them rebuilds
 * SelectedAccount through UpdateSelectedAccountProperty, which publishes null until the choice is
 * complete. Assigning SelectedAccount from outside pushes its parts back into those properties.
 * Changing the custom account clears the password, and enabling OnlyCustomAccountAllowedType
 * forces the custom type.
 */
using System.Security;
using System.Windows;
using System.Windows.Controls;
using FennoNo.CSharp.Library.WPFUI.Models;

namespace CommonUiLibrary.UserControls;

/// <summary>
/// Being a record, it compares by value, which UpdateSelectedAccountProperty relies on; the
/// password is compared by reference.
/// </summary>
public record SelectedAccount(ServiceAccountType Type, WindowsAccount WindowsAccount = default, SecureString Password = default)
{
    public SelectedAccount(WindowsAccount windowsAccount, SecureString password = default)
        :this(GetAccountType(windowsAccount.Name), windowsAccount, password)
    {
        // A local system account drops the supplied WindowsAccount, so the record carries only the
        // type.
        WindowsAccount = Type == ServiceAccountType.LocalSystem ? default : WindowsAccount;
    }

    private static ServiceAccountType GetAccountType(string accountName)
    {
        // A null or empty name, or any name containing "LocalSystem" in any letter case, counts as
        // the local system account.
        if (string.IsNullOrEmpty(accountName) || accountName.Contains("LocalSystem", System.StringComparison.OrdinalIgnoreCase))
        {
            return ServiceAccountType.LocalSystem;
        }

        return ServiceAccountType.CustomAccount;
    }
}
public partial class ServiceAccountPicker : UserControl
{
    private static readonly DependencyProperty PasswordProperty =
        DependencyProperty.RegisterAttached(nameof(Password), typeof(SecureString), typeof(ServiceAccountPicker), new PropertyMetadata(default, OnPasswordChanged));

    private SecureString Password
    {
        get => (SecureString)GetValue(PasswordProperty);
        set => SetValue(PasswordProperty, value);
    }

    private static readonly DependencyProperty CustomAccountProperty =
        DependencyProperty.RegisterAttached(nameof(CustomAccount), typeof(WindowsAccount), typeof(ServiceAccountPicker), new PropertyMetadata(default, OnCustomAccountChanged));
        
    private WindowsAccount CustomAccount
    {
        get => (WindowsAccount)GetValue(CustomAccountProperty);
        set => SetValue(CustomAccountProperty, value);
    }

    /// <summary>
    /// Complete when the type is local system, when the custom account is a managed service account
    /// needing no password, or when a non-empty password is set. For example, a plain custom
    /// account with a zero-length password is incomplete.
    /// </summary>
    private bool _accountCompleted => 
        ServiceAccountType == ServiceAccountType.LocalSystem || 
        CustomAccount?.ManagedServiceAccount == true ||
        Password?.Length > 0;
    
    /// <summary>
    /// Pushes the record's parts into the internal properties, and the order matters. Setting
    /// CustomAccount first triggers its callback, which clears the password, and only then is the
    /// record's password applied, so the password survives. The intermediate callbacks may replace
    /// SelectedAccount with a rebuilt record or null, so the original record is written back last.
    /// A null new value pushes nothing.
    /// </summary>
    private static void OnSelectedAccountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceAccountPicker serviceAccountPicker)
        {
            if (e.NewValue is SelectedAccount selectedAccount)
            {
                serviceAccountPicker.SetValue(CustomAccountProperty, selectedAccount.WindowsAccount);
                serviceAccountPicker.SetValue(ServiceAccountTypeProperty, selectedAccount.Type);
                serviceAccountPicker.SetValue(PasswordProperty, selectedAccount.Password);
                serviceAccountPicker.SetValue(SelectedAccountProperty, selectedAccount);
            }
        }
    }
    
    public SelectedAccount SelectedAccount
    {
        get => (SelectedAccount)GetValue(SelectedAccountProperty);
        set => SetValue(SelectedAccountProperty, value);
    }

    private static readonly DependencyProperty SelectedAccountProperty =
        DependencyProperty.RegisterAttached(nameof(SelectedAccount), typeof(SelectedAccount), typeof(ServiceAccountPicker), new PropertyMetadata(default, OnSelectedAccountChanged));

    private ServiceAccountType ServiceAccountType
    {
        get => (ServiceAccountType)GetValue(ServiceAccountTypeProperty);
        set => SetValue(ServiceAccountTypeProperty, value);
    }

    /// <summary>
    /// The default type is LocalSystem, so an untouched picker is already complete.
    /// </summary>
    private static readonly DependencyProperty ServiceAccountTypeProperty =
        DependencyProperty.RegisterAttached(nameof(ServiceAccountType), typeof(ServiceAccountType), typeof(ServiceAccountPicker), new PropertyMetadata(ServiceAccountType.LocalSystem, ServiceAccountTypeChanged));

    private static void ServiceAccountTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceAccountPicker serviceAccountPicker)
        {
            UpdateSelectedAccountProperty(serviceAccountPicker);
        }
    }


    private static void OnPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceAccountPicker serviceAccountPicker)
        {
            UpdateSelectedAccountProperty(serviceAccountPicker);
        }
    }

    private static void UpdateSelectedAccountProperty(ServiceAccountPicker picker)
    {
        // Built from the current parts and compared by record value, so a rebuild with identical
        // parts does not raise another change.
        var account = new SelectedAccount(picker.ServiceAccountType, picker.CustomAccount, picker.Password);
        
        // When incomplete, null is published instead; when null is already stored, SetValue
        // changes nothing and no callback fires.
        if(account != picker.SelectedAccount)
            picker.SetValue(SelectedAccountProperty, picker._accountCompleted ? new SelectedAccount(picker.ServiceAccountType, picker.CustomAccount, picker.Password) : null);
    }
    
    private static void OnCustomAccountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceAccountPicker serviceAccountPicker)
        {
            // A password entered for the previous account is dropped, so a new non-managed account
            // stays incomplete until a password is entered again.
            serviceAccountPicker.SetValue(PasswordProperty, null);
            UpdateSelectedAccountProperty(serviceAccountPicker);
        }
    }

    public bool OnlyCustomAccountAllowedType
    {
        get => (bool)GetValue(OnlyCustomAccountAllowedTypeProperty);
        set => SetValue(OnlyCustomAccountAllowedTypeProperty, value);
    }

    public static readonly DependencyProperty OnlyCustomAccountAllowedTypeProperty =
        DependencyProperty.RegisterAttached(nameof(OnlyCustomAccountAllowedType), typeof(bool), typeof(ServiceAccountPicker), new PropertyMetadata(false, OnOnlyCustomAccountAllowedTypeChanged));

    private static void OnOnlyCustomAccountAllowedTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Only setting the flag to true acts; setting it back to false leaves the current type
        // unchanged.
        if (d is ServiceAccountPicker serviceAccountPicker && (bool)e.NewValue)
        {
            serviceAccountPicker.ServiceAccountType = ServiceAccountType.CustomAccount;
        }
    }
    
    public ServiceAccountPicker()
    {
        InitializeComponent();
    }
    
    private void OnUserControlLoaded(object sender, RoutedEventArgs e)
    {
        // Publishes the initial state when loaded, so with the defaults consumers receive a local
        // system record even though no property changed.
        UpdateSelectedAccountProperty(this);
    }
}
