using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Markup;

namespace ConfigurationControls;

public sealed class SingleInstanceApplication : Application, IComponentConnector
{
	private bool contentLoaded;

	private static readonly Mutex SingleInstanceMutex = new Mutex(initiallyOwned: true, typeof(SingleInstanceApplication).FullName);

	[DllImport("user32.dll")]
	private static extern bool SetForegroundWindow(IntPtr windowHandle);

	[DllImport("user32.dll")]
	private static extern bool ShowWindowAsync(IntPtr windowHandle, int showCommand);

	[DllImport("user32.dll")]
	private static extern bool IsIconic(IntPtr windowHandle);

	private SingleInstanceApplication()
	{
		InitializeComponent();
	}

	[STAThread]
	internal static void Main()
	{
		if (SingleInstanceMutex.WaitOne(TimeSpan.Zero, exitContext: true))
		{
			RunApplication();
			SingleInstanceMutex.ReleaseMutex();
			return;
		}
		Process currentProcess = Process.GetCurrentProcess();
		Process[] processesByName = Process.GetProcessesByName(currentProcess.ProcessName);
		for (int i = 0; i < processesByName.Length; i++)
		{
			if (processesByName[i].Id != currentProcess.Id)
			{
				if (IsIconic(processesByName[i].MainWindowHandle))
				{
					ShowWindowAsync(processesByName[i].MainWindowHandle, 9);
				}
				SetForegroundWindow(processesByName[i].MainWindowHandle);
				break;
			}
		}
	}

	private static void RunApplication()
	{
		AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
		SingleInstanceApplication app = new SingleInstanceApplication();
		Window mainWindow = new MainWindow();
		app.Run(mainWindow);
	}

	private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		for (Exception ex = (Exception)e.ExceptionObject; ex != null; ex = ex.InnerException)
		{
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringDecryptor.GetString(995755368), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		contentLoaded = true;
	}
}
