using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace ConfigurationControls;

public sealed class PasswordRevealControl : UserControl, IComponentConnector
{
	private MaskableTextInput passwordField;

	private bool contentLoaded;

	public PasswordRevealControl()
	{
		InitializeComponent();
	}

	public void BindPasswordField(MaskableTextInput field)
	{
		passwordField = field;
		passwordField.IsPasswordField = true;
	}

	private void RevealButton_PreviewMouseDown(object sender, MouseButtonEventArgs e)
	{
		Dispatcher.Invoke((Action)ApplyPressedState);
	}

	private void RevealButton_PreviewMouseUp(object sender, MouseButtonEventArgs e)
	{
		Dispatcher.Invoke((Action)ApplyReleasedState);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringDecryptor.GetString(995755036), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerNonUserCode]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		if (connectionId == 1)
		{
			((Button)target).PreviewMouseUp += RevealButton_PreviewMouseUp;
			((Button)target).PreviewMouseDown += RevealButton_PreviewMouseDown;
		}
		else
		{
			contentLoaded = true;
		}
	}

	private void ApplyPressedState()
	{
		passwordField.ShowPlainTextBox();
	}

	private void ApplyReleasedState()
	{
		passwordField.ShowPasswordBox();
	}
}
