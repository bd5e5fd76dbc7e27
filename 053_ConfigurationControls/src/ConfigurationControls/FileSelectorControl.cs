using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Microsoft.Win32;
using TerminalManager;

namespace ConfigurationControls;

public sealed class FileSelectorControl : UserControl, IComponentConnector
{
	private string lastDirectory;

	public Action<Terminal, string> SubmitAction;

	internal TextBox PathTextBox;

	private bool contentLoaded;

	private static readonly DependencyProperty LabelTitleProperty = DependencyProperty.Register(StringDecryptor.GetString(995755359), typeof(string), typeof(FileSelectorControl));

	private static readonly DependencyProperty ButtonContentProperty = DependencyProperty.Register(StringDecryptor.GetString(995755130), typeof(string), typeof(FileSelectorControl));

	public string LabelTitle
	{
		get
		{
			return (string)GetValue(LabelTitleProperty);
		}
		set
		{
			SetValue(LabelTitleProperty, value);
		}
	}

	public string ButtonContent
	{
		get
		{
			return (string)GetValue(ButtonContentProperty);
		}
		set
		{
			SetValue(ButtonContentProperty, value);
		}
	}

	public FileSelectorControl()
	{
		InitializeComponent();
		Binding binding = new Binding(StringDecryptor.GetString(995755111))
		{
			Source = TryFindResource(StringDecryptor.GetString(995755304)),
			Mode = BindingMode.OneWay
		};
		BindingOperations.SetBinding(this, ButtonContentProperty, binding);
	}

	private void BrowseButton_Click(object sender, RoutedEventArgs e)
	{
		OpenFileDialog dialog = new OpenFileDialog
		{
			InitialDirectory = lastDirectory
		};
		if (dialog.ShowDialog() == true)
		{
			lastDirectory = Path.GetDirectoryName(dialog.FileName);
			PathTextBox.Text = dialog.FileName;
		}
	}

	private void SubmitButton_Click(object sender, RoutedEventArgs e)
	{
		Terminal terminal = MainWindow.GetInstance().terminalDataGrid.SelectedItem as Terminal;
		if (terminal != null && !string.IsNullOrEmpty(PathTextBox.Text))
		{
			SubmitAction(terminal, PathTextBox.Text);
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringDecryptor.GetString(995755078), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			PathTextBox = (TextBox)target;
			break;
		case 2:
			((Button)target).Click += BrowseButton_Click;
			break;
		case 3:
			((Button)target).Click += SubmitButton_Click;
			break;
		default:
			contentLoaded = true;
			break;
		}
	}
}
