namespace advchange.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        // Mono writes a collection setting only when it has been assigned, not when it was changed
        // in place, as .NET Framework does: the collections are assigned again before each save.
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            this.profiles = this.profiles;
            this.recentProfile = this.recentProfile;
        }
    }
}
