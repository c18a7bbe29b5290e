namespace LorlaRel.Properties {
	
	
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Settings : global::System.Configuration.ApplicationSettingsBase {
		
		private static Settings fDefaultInstance;
		
		public static Settings Default {
			get {
				if (fDefaultInstance == null) {
					fDefaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
				}
				return fDefaultInstance;
			}
		}
		
		public Settings(global::System.ComponentModel.IComponent owner, string settingsKey) : base(owner, settingsKey) {
		}
		
		public Settings(string settingsKey) : base(settingsKey) {
		}
		
		public Settings(global::System.ComponentModel.IComponent owner) : base(owner) {
		}
		
		public Settings() {
		}
	}
}
