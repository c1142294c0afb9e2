using System;


namespace QuavaVex.Files
{
    /// <summary>
    /// Implements extensions and their filters.
    /// </summary>
    public static class RegisteredExtensions
    {
        // EXTENSIONS

        /// <summary>
        /// Файл списка фамилий.
        /// </summary>
        public const string LorletiaParticipantsSelector = ".prt";
        /// <summary>
        /// Each extension constant is paired with a static filter string, and these filters are not
        /// set in their declarations.
        /// </summary>
        public static string LorletiaParticipantsSelectorFilter;

        /// <summary>
        /// Файл макросов.
        /// </summary>
        public const string LorletiaMacros = ".ftcm";
        /// <summary>
        /// Filter string for LorletiaMacros.
        /// </summary>
        public static string LorletiaMacrosFilter;

        /// <summary>
        /// Файл скриптов.
        /// </summary>
        public const string LorletiaScripts = ".ftcs";
        /// <summary>
        /// Filter string for LorletiaScripts.
        /// </summary>
        public static string LorletiaScriptsFilter;

        /// <summary>
        /// Файл отчётов.
        /// </summary>
        public const string LorletiaReports = ".fcrp";
        /// <summary>
        /// Filter string for LorletiaReports.
        /// </summary>
        public static string LorletiaReportsFilter;

        /// <summary>
        /// Файл управления экранными формами.
        /// </summary>
        public const string ScriptedForms = ".sfui";
        /// <summary>
        /// The field name reads Froms while the constant is ScriptedForms; look it up by this exact
        /// spelling.
        /// </summary>
        public static string ScriptedFromsFilter;

        /// <summary>
        /// Раширение для файлов сохранения настроек построения отчётов.
        /// </summary>
        public const string ReportsSettings = ".sfrs";
        /// <summary>
        /// Filter string for ReportsSettings.
        /// </summary>
        public static string ReportsSettingsFilter;

        /// <summary>
        /// Внешняя библиотека StimulSoftReports использует собственные шаблоны для отчётов..
        /// </summary>
        public const string StimulSoftTemplates = ".mrt";
        /// <summary>
        /// Filter string for StimulSoftTemplates.
        /// </summary>
        public static string StimulSoftTemplatesFilter;

        /// <summary>
        /// .ftclc - лицензионный файл LORLETIA.
        /// </summary>
        public const string LorletiaLicense = ".ftclc";
        /// <summary>
        /// Filter string for LorletiaLicense; the field name carries Templates although it is not a
        /// template filter.
        /// </summary>
        public static string LorletiaLicenseTemplatesFilter;

        /// <summary>
        /// .ftcmk - файл-мастер-ключ.
        /// </summary>
        public const string LorletiaMasterKey = ".ftcmk";
        /// <summary>
        /// Filter string for LorletiaMasterKey.
        /// </summary>
        public static string LorletiaMasterKeyTemplatesFilter;

        /// <summary>
        /// .ftcck - файл-клиентский ключ.
        /// </summary>
        public const string LorletiaCustomerKey = ".ftcck";
        /// <summary>
        /// Filter string for LorletiaCustomerKey.
        /// </summary>
        public static string LorletiaCustomerKeyTemplatesFilter;

        /// <summary>
        /// A file of an hotfolder configuration.
        /// </summary>
        public const string AbbyyHotfolderFile = ".trb";
        /// <summary>
        /// Filter string for AbbyyHotfolderFile; it is a static field, so every caller shares one
        /// value.
        /// </summary>
        public static string AbbyyHotfolderFileTemplatesFilter;

        /// <summary>
        /// A kege file of an hotfolder configuration.
        /// </summary>
        public const string AbbyyHotfolderKegeFile = ".ktrb";
        /// <summary>
        /// Filter string for AbbyyHotfolderKegeFile.
        /// </summary>
        public static string AbbyyHotfolderKegeFileTemplatesFilter;

        /// <summary>
        /// Файл протокола проверки БД.
        /// </summary>
        public const string LorletiaProtocolFile = ".pro";
        /// <summary>
        /// Filter string for LorletiaProtocolFile.
        /// </summary>
        public static string LorletiaProtocolFileFilter;

        /// <summary>
        /// Файл сериализации объекта типа System.Byte[].
        /// </summary>
        public const string LorletiaBinaryFile = ".bin";
        /// <summary>
        /// Filter string for LorletiaBinaryFile.
        /// </summary>
        public static string LorletiaBinaryFileFilter;

        /// <summary>
        /// Файл сериализации бланков.
        /// </summary>
        public const string LorletiaBpkFile = ".b2p";
        /// <summary>
        /// Filter string for LorletiaBpkFile.
        /// </summary>
        public static string LorletiaBpkFileFilter;

        /// <summary>
        /// Unlike the other extensions this one is a mutable static field and not a const, so it
        /// has no value until something assigns it.
        /// </summary>
        public static string LorletiaBdsFile;
        /// <summary>
        /// Filter string for LorletiaBdsFile.
        /// </summary>
        public static string LorletiaBdsFileFilter;
    }
}
