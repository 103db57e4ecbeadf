namespace Model.Properties {
    
    // .NET reads a connection-string setting from the .config's connectionStrings section
    // (name "Model.Properties.Settings.X"); Mono's settings provider does not, so it is read here.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += (sender, e) => {
                foreach (string name in new[] { "PelleRexConnectionString", "ConnectionString1" }) {
                    var setting = global::System.Configuration.ConfigurationManager.ConnectionStrings["Model.Properties.Settings." + name];
                    if (setting != null) this[name] = setting.ConnectionString;
                }
            };
        }
    }
}
