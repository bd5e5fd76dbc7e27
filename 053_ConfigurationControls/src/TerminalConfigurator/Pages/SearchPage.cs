using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using ConfigurationControls;
using TerminalManager;

namespace TerminalConfigurator.Pages;

public sealed class SearchPage : Page, IComponentConnector
{
	internal SearchPage Root;

	internal GroupBox SearchSettingsGroup;

	internal CheckBox BroadcastCheck;

	internal CheckBox Range1Enabled;

	internal TextBox Range1StartBox;

	internal TextBox Range1EndBox;

	internal CheckBox Range2Enabled;

	internal TextBox Range2StartBox;

	internal TextBox Range2EndBox;

	internal CheckBox Range3Enabled;

	internal TextBox Range3StartBox;

	internal TextBox Range3EndBox;

	internal CheckBox Range4Enabled;

	internal TextBox Range4StartBox;

	internal TextBox Range4EndBox;

	internal CheckBox Range5Enabled;

	internal TextBox Range5StartBox;

	internal TextBox Range5EndBox;

	internal GroupBox ScanOptionsGroup;

	internal MaskableTextInput ConfigPasswordField;

	internal PasswordRevealControl PasswordReveal;

	internal ProgressBar SearchProgress;

	internal CheckBox AutoRepeatCheck;

	internal Button StopButton;

	internal Button StartButton;

	private bool contentLoaded;

	private readonly DispatcherTimer progressTimer = new DispatcherTimer();

	public SearchPage()
	{
		InitializeComponent();
		progressTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
		progressTimer.Tick += ProgressTimer_Tick;
		ConfigPasswordField.TextValidator = ValidateConfigPassword;
		PasswordReveal.BindPasswordField(ConfigPasswordField);
		BroadcastCheck.IsChecked = true;
	}

	private static bool ValidateConfigPassword(string password)
	{
		if (!Config.NewConfigPasswordValid(password))
		{
			return false;
		}
		if (string.IsNullOrEmpty(password))
		{
			return true;
		}
		Terminal.ConfigPasswd = password;
		return true;
	}

	public void RefreshPasswordField()
	{
		ConfigPasswordField.Value = Terminal.ConfigPasswd;
	}

	private void ProgressTimer_Tick(object sender, EventArgs e)
	{
		Dispatcher.Invoke((Action)UpdateProgress);
	}

	private void StartButton_Click(object sender, RoutedEventArgs e)
	{
		StartSearch(true);
	}

	private void AddSearchButton_Click(object sender, RoutedEventArgs e)
	{
		StartSearch(false);
	}

	private void SetSearchingState()
	{
		SearchSettingsGroup.IsEnabled = false;
		ScanOptionsGroup.IsEnabled = false;
		StartButton.IsEnabled = false;
		StopButton.IsEnabled = true;
		SearchProgress.Value = 0.0;
		progressTimer.Start();
	}

	private void SetIdleState()
	{
		SearchSettingsGroup.IsEnabled = true;
		ScanOptionsGroup.IsEnabled = true;
		StartButton.IsEnabled = true;
		StopButton.IsEnabled = false;
		SearchProgress.Value = 0.0;
		progressTimer.Stop();
	}

	private static void ClearTerminals()
	{
		UdpLink.ReleaseAllTerminals();
		MainWindow.GetInstance().UdpTerminals.Clear();
	}

	private void StartSearch(bool clearExisting)
	{
		if (UdpLink.SearchActive)
		{
			return;
		}
		if (clearExisting)
		{
			ClearTerminals();
		}
		List<IPRange> ranges = new List<IPRange>();
		if (Range1Enabled.IsChecked == true)
		{
			ranges.Add(new IPRange(Range1StartBox.Text, Range1EndBox.Text));
		}
		if (Range2Enabled.IsChecked == true)
		{
			ranges.Add(new IPRange(Range2StartBox.Text, Range2EndBox.Text));
		}
		if (Range3Enabled.IsChecked == true)
		{
			ranges.Add(new IPRange(Range3StartBox.Text, Range3EndBox.Text));
		}
		if (Range4Enabled.IsChecked == true)
		{
			ranges.Add(new IPRange(Range4StartBox.Text, Range4EndBox.Text));
		}
		if (Range5Enabled.IsChecked == true)
		{
			ranges.Add(new IPRange(Range5StartBox.Text, Range5EndBox.Text));
		}
		if (ranges.Count == 0 && BroadcastCheck.IsChecked == false)
		{
			return;
		}
		try
		{
			UdpLink.StartSearch(ranges, BroadcastCheck.IsChecked == true, true, false, false);
			SetSearchingState();
		}
		catch (Exception ex)
		{
			SetIdleState();
			MessageBox.Show(ex.Message, StringDecryptor.GetString(995755669));
		}
	}

	private void StopButton_Click(object sender, RoutedEventArgs e)
	{
		AutoRepeatCheck.IsChecked = false;
		UdpLink.CancelSearch();
	}

	private static void UpdateRange(TextBox startBox, TextBox endBox, CheckBox enabledCheck, bool checkWhenValid)
	{
		bool bothEmpty = string.IsNullOrEmpty(startBox.Text) && string.IsNullOrEmpty(endBox.Text);
		bool validOrEmpty = bothEmpty || IPRange.IsValid(startBox.Text, endBox.Text);
		enabledCheck.IsEnabled = validOrEmpty && !bothEmpty;
		enabledCheck.IsChecked = validOrEmpty && !bothEmpty && (checkWhenValid || enabledCheck.IsChecked == true);
		UpdateBoxColors(enabledCheck.IsChecked == true, validOrEmpty, startBox);
		UpdateBoxColors(enabledCheck.IsChecked == true, validOrEmpty, endBox);
	}

	private static void UpdateBoxColors(bool isChecked, bool isValid, TextBox box)
	{
		box.Foreground = (isChecked && isValid) ? SystemColors.WindowTextBrush : SystemColors.GrayTextBrush;
		box.Background = (string.IsNullOrEmpty(box.Text) || isValid) ? SystemColors.WindowBrush : new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, 182, 193));
	}

	private void Range1_Changed(object sender, EventArgs e)
	{
		UpdateRange(Range1StartBox, Range1EndBox, Range1Enabled, sender is TextBox);
	}

	private void Range2_Changed(object sender, EventArgs e)
	{
		UpdateRange(Range2StartBox, Range2EndBox, Range2Enabled, sender is TextBox);
	}

	private void Range3_Changed(object sender, EventArgs e)
	{
		UpdateRange(Range3StartBox, Range3EndBox, Range3Enabled, sender is TextBox);
	}

	private void Range4_Changed(object sender, EventArgs e)
	{
		UpdateRange(Range4StartBox, Range4EndBox, Range4Enabled, sender is TextBox);
	}

	private void Range5_Changed(object sender, EventArgs e)
	{
		UpdateRange(Range5StartBox, Range5EndBox, Range5Enabled, sender is TextBox);
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringDecryptor.GetString(995754336), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal Delegate CreateHandler(Type delegateType, string handler)
	{
		return Delegate.CreateDelegate(delegateType, this, handler);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			Root = (SearchPage)target;
			break;
		case 2:
			SearchSettingsGroup = (GroupBox)target;
			break;
		case 3:
			BroadcastCheck = (CheckBox)target;
			break;
		case 4:
			Range1Enabled = (CheckBox)target;
			Range1Enabled.Unchecked += Range1_Changed;
			Range1Enabled.Checked += Range1_Changed;
			break;
		case 5:
			Range1StartBox = (TextBox)target;
			Range1StartBox.TextChanged += Range1_Changed;
			break;
		case 6:
			Range1EndBox = (TextBox)target;
			Range1EndBox.TextChanged += Range1_Changed;
			break;
		case 7:
			Range2Enabled = (CheckBox)target;
			Range2Enabled.Checked += Range2_Changed;
			Range2Enabled.Unchecked += Range2_Changed;
			break;
		case 8:
			Range2StartBox = (TextBox)target;
			Range2StartBox.TextChanged += Range2_Changed;
			break;
		case 9:
			Range2EndBox = (TextBox)target;
			Range2EndBox.TextChanged += Range2_Changed;
			break;
		case 10:
			Range3Enabled = (CheckBox)target;
			Range3Enabled.Checked += Range3_Changed;
			Range3Enabled.Unchecked += Range3_Changed;
			break;
		case 11:
			Range3StartBox = (TextBox)target;
			Range3StartBox.TextChanged += Range3_Changed;
			break;
		case 12:
			Range3EndBox = (TextBox)target;
			Range3EndBox.TextChanged += Range3_Changed;
			break;
		case 13:
			Range4Enabled = (CheckBox)target;
			Range4Enabled.Checked += Range4_Changed;
			Range4Enabled.Unchecked += Range4_Changed;
			break;
		case 14:
			Range4StartBox = (TextBox)target;
			Range4StartBox.TextChanged += Range4_Changed;
			break;
		case 15:
			Range4EndBox = (TextBox)target;
			Range4EndBox.TextChanged += Range4_Changed;
			break;
		case 16:
			Range5Enabled = (CheckBox)target;
			Range5Enabled.Checked += Range5_Changed;
			Range5Enabled.Unchecked += Range5_Changed;
			break;
		case 17:
			Range5StartBox = (TextBox)target;
			Range5StartBox.TextChanged += Range5_Changed;
			break;
		case 18:
			Range5EndBox = (TextBox)target;
			Range5EndBox.TextChanged += Range5_Changed;
			break;
		case 19:
			ScanOptionsGroup = (GroupBox)target;
			break;
		case 20:
			ConfigPasswordField = (MaskableTextInput)target;
			break;
		case 21:
			PasswordReveal = (PasswordRevealControl)target;
			break;
		case 22:
			SearchProgress = (ProgressBar)target;
			break;
		case 23:
			AutoRepeatCheck = (CheckBox)target;
			break;
		case 24:
			StopButton = (Button)target;
			StopButton.Click += StopButton_Click;
			break;
		case 25:
			StartButton = (Button)target;
			StartButton.Click += StartButton_Click;
			break;
		case 26:
			((Button)target).Click += AddSearchButton_Click;
			break;
		default:
			contentLoaded = true;
			break;
		}
	}

	private void UpdateProgress()
	{
		if (UdpLink.SearchActive)
		{
			int searchProgress = UdpLink.GetSearchProgress();
			SearchProgress.Value = searchProgress * SearchProgress.Maximum / UdpLink.MaxSearchProgress;
			if (UdpLink.MaxSearchProgress == searchProgress)
			{
				UdpLink.FinishSearch();
			}
		}
		else if (AutoRepeatCheck.IsChecked == false)
		{
			SetIdleState();
		}
		else
		{
			StartSearch(false);
		}
	}
}
