using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace VELVAVAN.Properties
{
    // Written by hand in the form the settings designer generates. Defaults live here, not in the
    // .config: under Mono a user value that also stands in the .config is never saved.
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public System.Drawing.Color HeaderColor
        {
            get { return (System.Drawing.Color)this["HeaderColor"]; }
            set { this["HeaderColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("9, 25, 46")]
        public System.Drawing.Color MainNavigationBackColor
        {
            get { return (System.Drawing.Color)this["MainNavigationBackColor"]; }
            set { this["MainNavigationBackColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public System.Drawing.Color TitleColor
        {
            get { return (System.Drawing.Color)this["TitleColor"]; }
            set { this["TitleColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Calibri, 20.25pt, style=Bold")]
        public System.Drawing.Font HeaderFont
        {
            get { return (System.Drawing.Font)this["HeaderFont"]; }
            set { this["HeaderFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Calibri, 12pt")]
        public System.Drawing.Font TextFont1
        {
            get { return (System.Drawing.Font)this["TextFont1"]; }
            set { this["TextFont1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Calibri, 9pt, style=Bold")]
        public System.Drawing.Font TextFont2
        {
            get { return (System.Drawing.Font)this["TextFont2"]; }
            set { this["TextFont2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoUploadToSiteGdnArsiv
        {
            get { return (bool)this["AutoUploadToSiteGdnArsiv"]; }
            set { this["AutoUploadToSiteGdnArsiv"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoUploadToSiteGlnArsiv
        {
            get { return (bool)this["AutoUploadToSiteGlnArsiv"]; }
            set { this["AutoUploadToSiteGlnArsiv"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoUploadToSiteTeb
        {
            get { return (bool)this["AutoUploadToSiteTeb"]; }
            set { this["AutoUploadToSiteTeb"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool IsKvkk
        {
            get { return (bool)this["IsKvkk"]; }
            set { this["IsKvkk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool RememberPassword
        {
            get { return (bool)this["RememberPassword"]; }
            set { this["RememberPassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool RememberUpdate
        {
            get { return (bool)this["RememberUpdate"]; }
            set { this["RememberUpdate"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SaveDocumentAuto
        {
            get { return (bool)this["SaveDocumentAuto"]; }
            set { this["SaveDocumentAuto"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SaveGdnDcmntAuto
        {
            get { return (bool)this["SaveGdnDcmntAuto"]; }
            set { this["SaveGdnDcmntAuto"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SaveGlnDcmntAuto
        {
            get { return (bool)this["SaveGlnDcmntAuto"]; }
            set { this["SaveGlnDcmntAuto"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SaveSGKDocumentAuto
        {
            get { return (bool)this["SaveSGKDocumentAuto"]; }
            set { this["SaveSGKDocumentAuto"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SaveTebDcmntAuto
        {
            get { return (bool)this["SaveTebDcmntAuto"]; }
            set { this["SaveTebDcmntAuto"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UpdateVersion
        {
            get { return (string)this["UpdateVersion"]; }
            set { this["UpdateVersion"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GIBUserName
        {
            get { return (string)this["GIBUserName"]; }
            set { this["GIBUserName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GIBCode
        {
            get { return (string)this["GIBCode"]; }
            set { this["GIBCode"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GIBPassword
        {
            get { return (string)this["GIBPassword"]; }
            set { this["GIBPassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LUCANumber
        {
            get { return (string)this["LUCANumber"]; }
            set { this["LUCANumber"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LUCAUserName
        {
            get { return (string)this["LUCAUserName"]; }
            set { this["LUCAUserName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LUCAPassword
        {
            get { return (string)this["LUCAPassword"]; }
            set { this["LUCAPassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string EBirlikTc
        {
            get { return (string)this["EBirlikTc"]; }
            set { this["EBirlikTc"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string EBirlikPassword
        {
            get { return (string)this["EBirlikPassword"]; }
            set { this["EBirlikPassword"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DocumentSavePath
        {
            get { return (string)this["DocumentSavePath"]; }
            set { this["DocumentSavePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SGKDocumentSavePath
        {
            get { return (string)this["SGKDocumentSavePath"]; }
            set { this["SGKDocumentSavePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GlnArsivDcmntSavePath
        {
            get { return (string)this["GlnArsivDcmntSavePath"]; }
            set { this["GlnArsivDcmntSavePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GdnArsivDcmntSavePath
        {
            get { return (string)this["GdnArsivDcmntSavePath"]; }
            set { this["GdnArsivDcmntSavePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TebDcmntSavePath
        {
            get { return (string)this["TebDcmntSavePath"]; }
            set { this["TebDcmntSavePath"] = value; }
        }

        // Read only by the code; RememberGIB* default to True so that saved GIB data comes back.
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool RememberGIBPassword
        {
            get { return (bool)this["RememberGIBPassword"]; }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool RememberGIBCode
        {
            get { return (bool)this["RememberGIBCode"]; }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("10")]
        public int DownloadTime
        {
            get { return (int)this["DownloadTime"]; }
        }

        // The address of the maker's desktop service, read from VELVAVAN.exe.config.
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://desktopservice.example")]
        public string ServiceUrl
        {
            get { return (string)this["ServiceUrl"]; }
        }
    }
}
