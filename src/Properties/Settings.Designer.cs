namespace Media_Renamer.Properties {
    /// <summary>
    /// The user's settings, kept between runs: Default holds them and Save() writes them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string culture {
            get {
                return ((string)(this["culture"]));
            }
            set {
                this["culture"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showFormatter {
            get {
                return ((bool)(this["showFormatter"]));
            }
            set {
                this["showFormatter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AddFile_path {
            get {
                return ((string)(this["AddFile_path"]));
            }
            set {
                this["AddFile_path"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AddFolder_path {
            get {
                return ((string)(this["AddFolder_path"]));
            }
            set {
                this["AddFolder_path"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("%trackNo% - %title%.mp3")]
        public string filenameFormatter {
            get {
                return ((string)(this["filenameFormatter"]));
            }
            set {
                this["filenameFormatter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("%artist%")]
        public string destinationFormatter {
            get {
                return ((string)(this["destinationFormatter"]));
            }
            set {
                this["destinationFormatter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("%trackNo% - %title%.mp3")]
        public string ObtainInfo_PatternBasic {
            get {
                return ((string)(this["ObtainInfo_PatternBasic"]));
            }
            set {
                this["ObtainInfo_PatternBasic"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_filename_visible {
            get {
                return ((bool)(this["column_filename_visible"]));
            }
            set {
                this["column_filename_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_title_visible {
            get {
                return ((bool)(this["column_title_visible"]));
            }
            set {
                this["column_title_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_artist_visible {
            get {
                return ((bool)(this["column_artist_visible"]));
            }
            set {
                this["column_artist_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_album_visible {
            get {
                return ((bool)(this["column_album_visible"]));
            }
            set {
                this["column_album_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_trackno_visible {
            get {
                return ((bool)(this["column_trackno_visible"]));
            }
            set {
                this["column_trackno_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_year_visible {
            get {
                return ((bool)(this["column_year_visible"]));
            }
            set {
                this["column_year_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_comment_visible {
            get {
                return ((bool)(this["column_comment_visible"]));
            }
            set {
                this["column_comment_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_tagVersion_visible {
            get {
                return ((bool)(this["column_tagVersion_visible"]));
            }
            set {
                this["column_tagVersion_visible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool column_path_visible {
            get {
                return ((bool)(this["column_path_visible"]));
            }
            set {
                this["column_path_visible"] = value;
            }
        }
    }
}
