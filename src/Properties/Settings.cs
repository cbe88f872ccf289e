using System.Configuration;

namespace Media_Renamer.Properties {
    internal sealed partial class Settings {
        /// <summary>
        /// Mono writes a setting that was read but never set as empty; setting each value to
        /// itself first has every value written.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
