namespace InkRuleEditor.Properties;

using System.Configuration;
using NativeCallSupport;
using Startup;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
    private static Settings defaultInstance;

    public static Settings Default
	{
		get
		{
			return defaultInstance;
		}
	}

	public Settings()
	{
		Bootstrapper.Initialize();
	}

	static Settings()
	{
		Strings.Initialize();
		Bootstrapper.Initialize();
		defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
	}
}
