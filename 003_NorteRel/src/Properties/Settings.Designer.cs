namespace NorteRel.Properties
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)(object)System.Configuration.SettingsBase.Synchronized((System.Configuration.SettingsBase)new Settings());

		public static Settings Default => defaultInstance;

		[System.Configuration.ApplicationScopedSettingAttribute]
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.ConnectionString)]
		[System.Configuration.DefaultSettingValue("data source=.; initial catalog=NorteRel; integrated security=true")]
		public string NorteRelCon => (string)this["NorteRelCon"];

		[System.Configuration.ApplicationScopedSettingAttribute]
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
		[System.Configuration.DefaultSettingValue("http://webservice.example/ZalmeLioA.asmx")]
		public string NorteRel6_ir_jalvavik_ZalmeLioA => (string)this["NorteRel6_ir_jalvavik_ZalmeLioA"];

		[System.Configuration.ApplicationScopedSettingAttribute]
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
		[System.Configuration.DefaultSettingValue("http://webservice.example/ZalmeLioA.asmx")]
		public string MeltaNo6_ir_jalvavik_ZalmeLioA => (string)this["MeltaNo6_ir_jalvavik_ZalmeLioA"];

		[System.Configuration.ApplicationScopedSettingAttribute]
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Configuration.DefaultSettingValue(@"(localDB)\MSSQLLocalDB")]
		public string LocalDataSource => (string)this["LocalDataSource"];

		[System.Configuration.ApplicationScopedSettingAttribute]
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Configuration.DefaultSettingValue("data source=db.example;initial catalog=vira;uid=sa;pwd=PASSWORD_PLACEHOLDER")]
		public string RemoteConnection => (string)this["RemoteConnection"];
	}
}
