namespace InkRuleEditorLauncher;

using System;
using System.Windows.Forms;
using InkRuleEditor;
using NativeCallSupport;
using Startup;

internal static class Program
{
    static Program()
	{
		Strings.Initialize();
	}

	/// <summary>
	/// Windows Forms requires a single-threaded apartment on the UI thread.
	/// </summary>
	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		// Startup routines run before the main form is constructed.
		Bootstrapper.Initialize();
		Application.Run(new Frm_InkRuleEditor());
	}
}
