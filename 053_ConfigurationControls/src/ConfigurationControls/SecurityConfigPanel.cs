using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using TerminalManager;

namespace ConfigurationControls;

public sealed class SecurityConfigPanel : UserControl, IComponentConnector
{
	internal MaskableTextInput GuestScanPrice;

	internal MaskableTextInput SecurityLevel0;

	internal MaskableTextInput SecurityLevel6;

	internal MaskableTextInput SecurityLevel1;

	internal MaskableTextInput SecurityLevel7;

	internal MaskableTextInput SecurityLevel2;

	internal MaskableTextInput SecurityLevel8;

	internal MaskableTextInput SecurityLevel3;

	internal MaskableTextInput SecurityLevel9;

	internal MaskableTextInput SecurityLevel4;

	internal MaskableTextInput SecurityLevel10;

	internal MaskableTextInput SecurityLevel5;

	private bool contentLoaded;

	public SecurityConfigPanel()
	{
		InitializeComponent();
		SecurityLevel0.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel1.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel2.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel3.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel4.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel5.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel6.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel7.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel8.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel9.TextValidator = HypasV53Config.ValidChannelLevel;
		SecurityLevel10.TextValidator = HypasV53Config.ValidChannelLevel;
		GuestScanPrice.TextValidator = HypasV53Config.ValidPrice;
	}

	public void LoadFromConfig(HypasV53Config config)
	{
		GuestScanPrice.Value = config.GuestUserScanPrice;
		SecurityLevel0.Value = config.SecurityLevel[0];
		SecurityLevel1.Value = config.SecurityLevel[1];
		SecurityLevel2.Value = config.SecurityLevel[2];
		SecurityLevel3.Value = config.SecurityLevel[3];
		SecurityLevel4.Value = config.SecurityLevel[4];
		SecurityLevel5.Value = config.SecurityLevel[5];
		SecurityLevel6.Value = config.SecurityLevel[6];
		SecurityLevel7.Value = config.SecurityLevel[7];
		SecurityLevel8.Value = config.SecurityLevel[8];
		SecurityLevel9.Value = config.SecurityLevel[9];
		SecurityLevel10.Value = config.SecurityLevel[10];
	}

	public Config ApplyToConfig(HypasV53Config config)
	{
		config.GuestUserScanPrice = GuestScanPrice.Value;
		config.SecurityLevel[0] = SecurityLevel0.Value;
		config.SecurityLevel[1] = SecurityLevel1.Value;
		config.SecurityLevel[2] = SecurityLevel2.Value;
		config.SecurityLevel[3] = SecurityLevel3.Value;
		config.SecurityLevel[4] = SecurityLevel4.Value;
		config.SecurityLevel[5] = SecurityLevel5.Value;
		config.SecurityLevel[6] = SecurityLevel6.Value;
		config.SecurityLevel[7] = SecurityLevel7.Value;
		config.SecurityLevel[8] = SecurityLevel8.Value;
		config.SecurityLevel[9] = SecurityLevel9.Value;
		config.SecurityLevel[10] = SecurityLevel10.Value;
		return config;
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringDecryptor.GetString(995755222), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	internal Delegate CreateHandler(Type delegateType, string handler)
	{
		return Delegate.CreateDelegate(delegateType, this, handler);
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			GuestScanPrice = (MaskableTextInput)target;
			break;
		case 2:
			SecurityLevel0 = (MaskableTextInput)target;
			break;
		case 3:
			SecurityLevel6 = (MaskableTextInput)target;
			break;
		case 4:
			SecurityLevel1 = (MaskableTextInput)target;
			break;
		case 5:
			SecurityLevel7 = (MaskableTextInput)target;
			break;
		case 6:
			SecurityLevel2 = (MaskableTextInput)target;
			break;
		case 7:
			SecurityLevel8 = (MaskableTextInput)target;
			break;
		case 8:
			SecurityLevel3 = (MaskableTextInput)target;
			break;
		case 9:
			SecurityLevel9 = (MaskableTextInput)target;
			break;
		case 10:
			SecurityLevel4 = (MaskableTextInput)target;
			break;
		case 11:
			SecurityLevel10 = (MaskableTextInput)target;
			break;
		case 12:
			SecurityLevel5 = (MaskableTextInput)target;
			break;
		default:
			contentLoaded = true;
			break;
		}
	}
}
