using System.Configuration;

namespace iDimensionDesktopWedge.Properties {
    
    internal sealed partial class Settings {
        
        public override void Save() {
            // Mono workaround: Mono's Save() writes a value that was not assigned in this run as empty.
            foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
