/*
 * Exposes the program's user-scoped settings through one shared, synchronized instance. Each
 * property reads and writes a named slot of ApplicationSettingsBase, which loads the stored user
 * values on first access. When no value is stored, it falls back to the DefaultSettingValue text,
 * converted to the property's type. Changes stay in memory until Save() is called on Default,
 * which writes them to the per-user config file.
 */
using System.Configuration;
using System.Data;

namespace ZalmeLia.Properties
{
    // User settings, defaults in App.config. The DataTable settings have no default: they stay null until saved.
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes through the indexer are
        /// thread-safe. Every caller shares this one object, so a change made anywhere is seen
        /// everywhere.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// String settings default to the empty string rather than null, so callers can test for
        /// empty. A null that was assigned would still come back as null through the cast.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string referer { get { return (string)this["referer"]; } set { this["referer"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string userAgent { get { return (string)this["userAgent"]; } set { this["userAgent"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyAddress { get { return (string)this["CompanyAddress"]; } set { this["CompanyAddress"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReportNumLabel { get { return (string)this["ReportNumLabel"]; } set { this["ReportNumLabel"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FrontCoverInfo { get { return (string)this["FrontCoverInfo"]; } set { this["FrontCoverInfo"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyLogo { get { return (string)this["CompanyLogo"]; } set { this["CompanyLogo"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UKASlogo { get { return (string)this["UKASlogo"]; } set { this["UKASlogo"] = value; } }

        /// <summary>
        /// Held as text, not as a number, so the caller must parse it and handle an empty or
        /// malformed value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string minModulus { get { return (string)this["minModulus"]; } set { this["minModulus"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string meanModulus { get { return (string)this["meanModulus"]; } set { this["meanModulus"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string TestingStandard { get { return (string)this["TestingStandard"]; } set { this["TestingStandard"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReportNumSuffixPrefix { get { return (string)this["ReportNumSuffixPrefix"]; } set { this["ReportNumSuffixPrefix"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ReportAlphaNum { get { return (string)this["ReportAlphaNum"]; } set { this["ReportAlphaNum"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string staffName { get { return (string)this["staffName"]; } set { this["staffName"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string staffPosition { get { return (string)this["staffPosition"]; } set { this["staffPosition"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string staffSignature { get { return (string)this["staffSignature"]; } set { this["staffSignature"] = value; } }

        /// <summary>
        /// Unlike the other strings, this one has a non-empty default address, which is used until
        /// the user saves another value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://updates.example/LWDAVersion.xml")]
        public string UpdateFeedUrl { get { return (string)this["UpdateFeedUrl"]; } set { this["UpdateFeedUrl"] = value; } }

        /// <summary>
        /// The settings system parses the default text False into a bool. The cast in the getter
        /// relies on the stored value being a bool.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool includeCertReport { get { return (bool)this["includeCertReport"]; } set { this["includeCertReport"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool removeComplianceChkbox { get { return (bool)this["removeComplianceChkbox"]; } set { this["removeComplianceChkbox"] = value; } }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ukastextChkbox { get { return (bool)this["ukastextChkbox"]; } set { this["ukastextChkbox"] = value; } }

        /// <summary>
        /// Starts true, unlike the other flags, which all start false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpdateSettings { get { return (bool)this["UpdateSettings"]; } set { this["UpdateSettings"] = value; } }

        /// <summary>
        /// The cast turns the missing value into null, so callers must check for null before
        /// reading rows. Saving serializes the table as XML, which needs the table to have a
        /// TableName.
        /// </summary>
        [UserScopedSetting]
        public DataTable ralvitraCorrelationInfo { get { return (DataTable)this["ralvitraCorrelationInfo"]; } set { this["ralvitraCorrelationInfo"] = value; } }

        [UserScopedSetting]
        public DataTable RALVITRAOperators { get { return (DataTable)this["RALVITRAOperators"]; } set { this["RALVITRAOperators"] = value; } }

        [UserScopedSetting]
        public DataTable TestingStandardData { get { return (DataTable)this["TestingStandardData"]; } set { this["TestingStandardData"] = value; } }

        [UserScopedSetting]
        public DataTable TestMethodData { get { return (DataTable)this["TestMethodData"]; } set { this["TestMethodData"] = value; } }
    }
}
