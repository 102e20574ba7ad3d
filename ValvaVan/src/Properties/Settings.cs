namespace ValvaVan.Properties {

    public sealed partial class Settings {

        // Mono's settings provider writes a value never assigned as empty text; assigning each one makes it written as its value.
        public Settings() {
            if (global::System.Type.GetType("Mono.Runtime") != null)
                this.SettingsSaving += (sender, e) => {
                    foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                        value.PropertyValue = value.PropertyValue;
                };
        }
    }
}
