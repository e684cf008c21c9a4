namespace cost.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // Robo_DB1.accdb in the working folder, the same file that DB_optimize compacts.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=Robo_DB1.accdb")]
        public string Robo_DB1ConnectionString {
            get {
                return ((string)(this["Robo_DB1ConnectionString"]));
            }
        }

        // Yahoo! 広告費の計上月: "1" 開始期間の月, "2" 終了期間の月, "3" 自分で選択。
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string Y_ads_select {
            get {
                return ((string)(this["Y_ads_select"]));
            }
            set {
                this["Y_ads_select"] = value;
            }
        }

        // True until F_main has carried the settings of an earlier install over, once.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get {
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                this["UpgradeRequired"] = value;
            }
        }
    }
}
