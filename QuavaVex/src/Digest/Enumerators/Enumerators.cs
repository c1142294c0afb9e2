using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;


namespace QuavaVex.Digest.Enumerators
{
    /// <summary>
    /// Процессинговые пакеты.
    /// </summary>
    public enum PackageType
    {
        /// <summary>
        /// Неизвестный пакет.
        /// </summary>
        [DefaultValue("Неизвестный пакет")]
        None = 0,

        /// <summary>
        /// Пакет бланков с кратким ответом (№1).
        /// </summary>
        [DefaultValue("Пакет бланков с кратким ответом (№1)")]
        AB = 1,

        /// <summary>
        /// Пакет бланков с развёрнутым ответом (№2).
        /// </summary>
        [DefaultValue("Пакет бланков с развёрнутым ответом (№2)")]
        C = 2,

        /// <summary>
        /// Пакет бланков регистрации.
        /// </summary>
        [DefaultValue("Пакет бланков регистрации")]
        R = 3,

        /// <summary>
        /// Пакет протоколов проверки письменной части.
        /// </summary>
        [DefaultValue("Пакет протоколов проверки письменной части")]
        Pro = 4,

        /// <summary>
        /// Пакет ответов устной части или дополнений.
        /// </summary>
        [DefaultValue("Пакет ответов устной части или дополнений")]
        D = 5,

        /// <summary>
        /// Протоколы, ведомости и т.п..
        /// </summary>
        [DefaultValue("Протоколы, ведомости и т.п.")]
        E = 6,

        /// <summary>
        /// Бланк регистрации (устный).
        /// </summary>
        [DefaultValue("Бланк регистрации (устный)")]
        RO = 9,

        /// <summary>
        /// Ведомость ППЭ №13.
        /// </summary>
        [DefaultValue("Ведомость ППЭ №13")]
        Vd13 = 10,

        /// <summary>
        /// Форма 18 МАШ.
        /// </summary>
        [DefaultValue("Форма 18 МАШ")]
        Act = 12,

        /// <summary>
        ///  Ведомость ППЭ №12 (Форма 18 ВАШ).
        /// </summary>
        [DefaultValue("Ведомость ППЭ №12")]
        Vd12 = 13,

        /// <summary>
        /// Пакет протоколов проверки (№2).
        /// </summary>
        [DefaultValue("Пакет протоколов проверки (№2)")]
        P2 = 20,
    }


    /// <summary>
    /// Состояние пакетов. Перечисление будет собрано на основе кодов статусов, в таблице
    /// StateCodes.
    /// </summary>
    /// <remarks>Состояния в StateCodes записаны в порядке обработки</remarks>
    public enum PackageCondition
    {
        /// <summary>
        /// Неизвестный/не установленный статус.
        /// </summary>
        [DefaultValue("Неизвестный/не установленный статус")]
        Unknown = -1,

        /// <summary>
        /// Зарегистрирован (созданы записи в Packages).
        /// Установка состояния на уровне приложения.
        /// </summary>
        [DefaultValue("Зарегистрирован")]
        Registered = 10,

        /// <summary>
        ///  Импортирован/выгружен повторно
        ///  Установка состояния в XmlConverter.ImportFromDatabase()
        /// </summary>
        [DefaultValue("Импортирован/выгружен повторно")]
        Imported = 11,

        /// <summary>
        /// Сохранён без проверки.
        /// Установка состояния в AnswerPackage.xml_checker.
        /// </summary>
        [DefaultValue("Сохранён без проверки")]
        SavedNoCheck = 12,

        /// <summary>
        /// Сохранен после проверки (с ошибками)
        /// </summary>
        [DefaultValue("Сохранён с ошибками после проверки")]
        SavedWithErrors = 13,

        /// <summary>
        /// Правила проверки отключены.
        /// Установка состояния в RuleProcessor при обработке пакетов.
        /// </summary>
        [DefaultValue("Правила проверки отключены")]
        AllRulesAreOff = 14,

        /// <summary>
        /// Сохранён после проверки (без ошибок).
        /// Установка состояния в AnswerPackage.xml_checker.
        /// </summary>
        [DefaultValue("Сохранён после проверки (без ошибок)")]
        CheckedAndSaved = 19,

        /// <summary>
        /// Загружены бланки (без ошибок).
        /// Установка состояния в BlankPackages.xml_checker. После загрузки бланков.
        /// </summary>
        [DefaultValue("Загружены бланки (без ошибок)")]
        Uploaded = 20,

        /// <summary>
        /// Блокирован после обработки бланков (с ошибками)
        /// </summary>
        [DefaultValue("Блокирован (ошибка обработки бланков)")]
        Blocked = 123,
    }


    /// <summary>
    /// Уточнение источника сохранения пакета.
    /// </summary>
    public enum PackageSubType
    {
        /// <summary>
        /// Неизвестная разновидность пакета.
        /// </summary>
        [DefaultValue("Неизсветная разновидность пакета")]
        Unknown = 0,

        /// <summary>
        /// Пакет по ППЭ/школе.
        /// </summary>
        [DefaultValue("Пакет по ППЭ/школе")]
        Station = 1,

        /// <summary>
        /// Пакет по аудитории.
        /// </summary>
        [DefaultValue("Пакет по аудитории")]
        Auditorium = 2,

        /// <summary>
        /// Пакет для класса.
        /// </summary>
        [DefaultValue("Пакет для класса")]
        Class = 3,
    }


    /// <summary>
    /// Типы предметов в контексте схемы.
    /// </summary>
    public enum Type
    {
        /// <summary>
        /// Fallback when the scheme kind is not set; zero is also what a default-initialised field
        /// of this enum holds.
        /// </summary>
        [DefaultValue("Неизвестно")]
        None = 0,

        /// <summary>
        /// A scheme that carries no subjects, regions, blanks or keys at all.
        /// </summary>
        [DefaultValue("Пустая схема")]
        Empty = 1,

        /// <summary>
        /// Each next member adds one more kind of content to the one before it, so a larger value
        /// means a fuller scheme.
        /// </summary>
        [DefaultValue("Схема с предметами и регионами")]
        Simple = 2,

        /// <summary>
        /// Adds blanks to subjects and regions.
        /// </summary>
        [DefaultValue("Схема с предметами, регионами и бланками")]
        Image = 3,

        /// <summary>
        /// The fullest scheme: subjects, regions, blanks and keys.
        /// </summary>
        [DefaultValue("Схема с предметами, регионами, бланками и ключами")]
        Scale = 4,
    }


    /// <summary>
    /// Типы заданий.
    /// </summary>
    public enum TaskType
    {
        /// <summary>
        /// The values run from zero, so an unset TaskType field reads as part A rather than as an
        /// unknown part.
        /// </summary>
        [DefaultValue("часть А (в основном сочинение/изложение)")]
        Part_A = 0,

        /// <summary>
        /// Short-answer part; part C below is marked to be processed ahead of the others.
        /// </summary>
        [DefaultValue("часть В (краткие ответы)")]
        Part_B = 1,

        /// <summary>
        /// Пакеты C необходимо обрабатывать в первую очередь из-за тормознутости процедуры обработки.
        /// </summary>
        [DefaultValue("часть С (развернутые ответы)")]
        Part_C = 2,

        /// <summary>
        /// Пакеты устной части решено обрабатывать после письменных из-за неопределённости формата.
        /// </summary>
        [DefaultValue("часть D (устная часть)")]
        Part_D = 3,
    }


    /// <summary>
    /// Типы тестов для зачислений.
    /// Классификатор AskedClasses.
    /// </summary>
    public enum TestTypeNS
    {
        /// <summary>
        /// Тренировочное тестирование 11.
        /// </summary>
        [DefaultValue("Тренировочное тестирование 11")]
        TUSE = 1,

        /// <summary>
        /// Сочинение(изложение).
        /// </summary>
        [DefaultValue("Сочинение(изложение)")]
        COMPOSITION = 3,

        /// <summary>
        /// Единый Государственный Экзамен
        /// </summary>
        [DefaultValue("Единый Государственный Экзамен")]
        USE = 4,

        /// <summary>
        /// Государственные Выпускные Экзамены 11
        /// </summary>
        [DefaultValue("Государственные Выпускные Экзамены 11")]
        SFE11 = 5,

        /// <summary>
        /// Основной Государственный Экзамен
        /// </summary>
        [DefaultValue("Основной Государственный Экзамен")]
        BSE = 6,

        /// <summary>
        /// Государственные Выпускные Экзамены 9
        /// </summary>
        [DefaultValue("Государственные Выпускные Экзамены 9")]
        SFE9 = 7,

        /// <summary>
        /// Национальные Экзамены
        /// </summary>
        [DefaultValue("Национальные Экзамены")]
        NE9 = 8,

        /// <summary>
        /// Итоговое собеседование
        /// </summary>
        [DefaultValue("Итоговое собеседование")]
        SS9 = 9,
    }


    /// <summary>
    /// Типы процессов, использующие экземпляр схемы.
    /// </summary>
    [Flags]
    public enum WorkMode
    {
        /// <summary>
        /// Flags enum: a process combines modes with bitwise OR, and zero means no mode has been
        /// granted.
        /// </summary>
        [DefaultValue("Не установлено")]
        None = 0,

        /// <summary>
        /// Each mode takes its own bit, so Read | Write is 3 and tests as both.
        /// </summary>
        [DefaultValue("Для чтения")]
        Read = 1,

        /// <summary>
        /// Can be combined with Read; a mode value of 3 means read and write.
        /// </summary>
        [DefaultValue("Для записи")]
        Write = 2,

        /// <summary>
        /// File import and export take separate bits, so one process may hold either or both.
        /// </summary>
        [DefaultValue("Для импорта файлов")]
        FileImport = 4,

        /// <summary>
        /// Bit value 8; adding new modes must continue the doubling sequence so that no two modes
        /// share a bit.
        /// </summary>
        [DefaultValue("Для экспорта файлов")]
        FileExport = 8,

        /// <summary>
        /// Database import and export are kept apart from the file import and export bits above.
        /// </summary>
        [DefaultValue("Для импорта в БД")]
        DbImport = 16,

        /// <summary>
        /// Bit value 32.
        /// </summary>
        [DefaultValue("Для экспорта из БД")]
        DbExport = 32,

        /// <summary>
        /// Role bits start here; for example User | Admin gives 320.
        /// </summary>
        [DefaultValue("Для пользователя")]
        User = 64,

        /// <summary>
        /// Bit value 128.
        /// </summary>
        [DefaultValue("Для оператора")]
        Operator = 128,

        /// <summary>
        /// Highest bit in use at 256; a mode for everything up to here adds to 511.
        /// </summary>
        [DefaultValue("Для администрирования")]
        Admin = 256,
    }


    /// <summary>
    /// Типы рабочих станций.
    /// </summary>
    public enum WorkstationType
    {
        /// <summary>
        /// Станция распознавания.
        /// </summary>
        [DefaultValue("Станция распознавания")]
        Regnition = 3,

        /// <summary>
        /// Станция старшего верификатора.
        /// </summary>
        [DefaultValue("Станция старшего верификатора")]
        SeniorVerification = 4,

        /// <summary>
        /// Станция администратора.
        /// </summary>
        [DefaultValue("Станция администратора")]
        Admin = 7,

        /// <summary>
        /// Станция верификации.
        /// </summary>
        [DefaultValue("Станция верификации")]
        Verification = 8,

        /// <summary>
        /// Станция сканирования.
        /// </summary>
        [DefaultValue("Станция сканирования")]
        Scan = 10,

        /// <summary>
        /// Станция экспертизы.
        /// </summary>
        [DefaultValue("Станция экспертизы")]
        Expertise = 12,

        /// <summary>
        /// Станция экспорта.
        /// </summary>
        [DefaultValue("Станция экспорта")]
        Export = 14,

        /// <summary>
        /// Мониторинг обработки.
        /// </summary>
        [DefaultValue("Мониторинг обработки")]
        Monitoring = 15,

        /// <summary>
        /// Менеджер отчётов.
        /// </summary>
        [DefaultValue("Менеджер отчётов")]
        ReportManager = 16,

        /// <summary>
        /// Проверка Результатов.
        /// </summary>
        [DefaultValue("Проверка Результатов")]
        ResultsProcessor = 17,

        /// <summary>
        /// Резервная станция 1.
        /// </summary>
        [DefaultValue("Дополнительная Станция")]
        Reserved01 = 18,

        /// <summary>
        /// Резервная станция 2.
        /// </summary>
        [DefaultValue("Дополнительная Станция")]
        Reserved02 = 19,

        /// <summary>
        /// Станция приёмки.
        /// </summary>
        [DefaultValue("Станция приёмки")]
        Acceptance = 20,

        /// <summary>
        /// Станция контроля верификации.
        /// </summary>
        [DefaultValue("Станция контроля верификации")]
        VerificationControl = 21,

        /// <summary>
        /// Станция настройки.
        /// </summary>
        [DefaultValue("Станция настройки")]
        SettingsStation = 22,

        /// <summary>
        /// Станция регистрации.
        /// </summary>
        [DefaultValue("Станция регистрации")]
        RegisterStation = 23,

        /// <summary>
        /// Станция управления БД результатов.
        /// </summary>
        [DefaultValue("Станция управления БД результатов")]
        DbManager = 101,

        /// <summary>
        /// Станция апелляций и коррекций.
        /// </summary>
        [DefaultValue("Станция апелляций и коррекций")]
        ResultsStation = 102,

        /// <summary>
        /// Станция печати свидетельств.
        /// </summary>
        [DefaultValue("Станция печати свидетельств")]
        CertificatesStation = 103,

        /// <summary>
        /// Станция координации печати.
        /// </summary>
        [DefaultValue("Станция координации печати")]
        PrintCoordinator = 104,

        /// <summary>
        /// Станция управления печатью.
        /// </summary>
        [DefaultValue("Станция управления печатью")]
        PrintManager = 105,

        /// <summary>
        /// Регистрация номеров свидетельств.
        /// </summary>
        [DefaultValue("Регистрация номеров свидетельств")]
        CertNumberRerister = 106,

        /// <summary>
        /// Редактор схемы.
        /// </summary>
        [DefaultValue("Редактор схемы")]
        SchemeEditor = 107,

        /// <summary>
        /// Станция оперативной статистики.
        /// </summary>
        [DefaultValue("Станция оперативной статистики")]
        OperativeStatistics = 108,

        /// <summary>
        /// Станция отчетной статистики.
        /// </summary>
        [DefaultValue("Станция отчетной статистики")]
        StatisticsReporting = 109,

        /// <summary>
        /// Станция анализа.
        /// </summary>
        [DefaultValue("Станция анализа")]
        Analysis = 110,

        /// <summary>
        /// Станция управления шкалированием.
        /// </summary>
        [DefaultValue("Станция управления шкалированием")]
        Scaling = 112,

        /// <summary>
        /// Протоколы и отчеты.
        /// </summary>
        [DefaultValue("Протоколы и отчеты")]
        ReportsStation = 113,

        /// <summary>
        /// Менеджер устной части.
        /// </summary>
        [DefaultValue("Менеджер устной части")]
        AudioManager = 114,

        /// <summary>
        /// Управление ТОМ.
        /// </summary>
        [DefaultValue("Управление ТОМ")]
        TomManager = 115,

        /// <summary>
        /// Редактор заявок.
        /// </summary>
        [DefaultValue("Редактор заявок")]
        QueryEditor = 116,

        /// <summary>
        /// Сбор РБД.
        /// </summary>
        [DefaultValue("Сбор РБД")]
        ErbdClient = 117,

        /// <summary>
        /// Станция печати.
        /// </summary>
        [DefaultValue("Станция печати")]
        Print = 118,

        /// <summary>
        /// Станция управления устным экзаменом.
        /// </summary>
        [DefaultValue("Станция управления устным экзаменом")]
        AudioAdmin = 119,

        /// <summary>
        /// Станция прослушки.
        /// </summary>
        [DefaultValue("Станция прослушки")]
        Listen = 120,

        /// <summary>
        /// Станция коррекций ПД.
        /// </summary>
        [DefaultValue("Станция коррекций ПД")]
        PersonsCorrections = 1102,

        /// <summary>
        /// Обработчик вееров ответов.
        /// </summary>
        [DefaultValue("Обработчик вееров ответов")]
        FanComparator = 1104,

        /// <summary>
        /// Разблокировки.
        /// </summary>
        [DefaultValue("Разблокировки")]
        Reactivator = 1105,

        /// <summary>
        /// Станция перепроверок.
        /// </summary>
        [DefaultValue("Станция перепроверок")]
        ResultsProcessing = 1106,

        /// <summary>
        /// Редактор зон.
        /// </summary>
        [DefaultValue("Редактор зон")]
        ZoneEditor = 1107,

        /// <summary>
        /// Редактор шкал.
        /// </summary>
		[DefaultValue("Редактор шкал")]
        ScalingEditor = 1108,

        /// <summary>
        /// Заказ ЭМ.
        /// </summary>
		[DefaultValue("Заказ ЭМ")]
        ExamMaterialsQueries = 1109,

        /// <summary>
        /// Импорт ГИА.
        /// </summary>
        [DefaultValue("Импорт ГИА")]
        GiaImporter = 1110,

        /// <summary>
        /// Станция итогового собеседования.
        /// </summary>
        [DefaultValue("Станция итогового собеседования")]
        FinalInterview = 1111,
    }


    /// <summary>
    /// The type of database used with applications.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// Fallback when the database kind has not been set.
        /// </summary>
        [DefaultValue("Неизвестно")]
        None = 0,
        /// <summary>
        /// ABBYY TestReader
        /// </summary>
        [DefaultValue("Проект ABBYY TestReader")]
        AbbyyProject = 1,
        /// <summary>
        /// Regional Database
        /// </summary>
        [DefaultValue("ЕРБД")]
        ERBD = 2
    }


    /// <summary>
    /// All answer packages that are generated under DOC&amp;LORLETIA technologies.
    /// Packages differs in a format used with exported data. Old packages are
    /// in XML format with a type prefix AB, C, D.
    /// Format of new packages does not include any prefix. All packages are
    /// prepared as zip archives (extended as .trb).
    /// 
    /// Result database uses an internal representation of package types but
    /// the procedure has to save points as AB or C. In other words, an extended
    /// types do not introduced to database types due backward compatibility.
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// Each member carries the same text in both DefaultValue and Description, so readers of
        /// either attribute get the same label.
        /// </summary>
        [DefaultValue("Неизвестное тестирование")]
        [Description("Неизвестное тестирование")]
		Unknown = -1, 

        /// <summary>
        /// The values of this enum are not the same as the TestTypeNS values for the same exam, for
        /// example USE is 1 here and 4 there.
        /// </summary>
        [DefaultValue("Единый Государственный Экзамен")]
        [Description("Единый Государственный Экзамен")]
        USE = 1,

        /// <summary>
        /// BSE is 2 here but 6 in TestTypeNS, so the two enums must not be cast into each other.
        /// </summary>
        [DefaultValue("Основной Государственный Экзамен")]
        [Description("Основной Государственный Экзамен")]
        BSE = 2,

        /// <summary>
        /// TUSE is 3 here and 1 in TestTypeNS.
        /// </summary>
        [DefaultValue("Тренировочное тестирование одиннадцатых классов")]
        [Description("Тренировочное тестирование одиннадцатых классов")]
        TUSE = 3,

        /// <summary>
        /// Training test for the ninth grade; it has no matching member in TestTypeNS.
        /// </summary>
        [DefaultValue("Тренировочное тестирование девятых классов")]
        [Description("Тренировочное тестирование девятых классов")]
        TBSE = 4,

        /// <summary>
        /// Trial run of the eleventh-grade exam.
        /// </summary>
        [DefaultValue("Апробация Единого Государственного Экзамена")]
        [Description("Апробация Единого Государственного Экзамена")]
        AUSE = 5,

        /// <summary>
        /// Trial run of the ninth-grade exam.
        /// </summary>
        [DefaultValue("Апробация Основного Государственного Экзамена")]
        [Description("Апробация Основного Государственного Экзамена")]
        ABSE = 6,

        /// <summary>
        /// Tenth-grade diagnostic testing.
        /// </summary>
        [DefaultValue("Диагностика десятых классов")]
        [Description("Диагностика десятых классов")]
        TCD = 7, // Diagnostic Control Testing

        /// <summary>
        /// Dictation project; its value sits in the same 1 to 10 run as the other projects.
        /// </summary>
        [DefaultValue("Диктант Победы")]
        [Description("Диктант Победы")]
        VD = 8, // Victory Dictation

        /// <summary>
        /// Value 9, placed between the dictation and essay projects.
        /// </summary>
        [DefaultValue("Всероссийские проверочные работы (ВПР)")]
        [Description("Всероссийские проверочные работы (ВПР)")]
        ARW = 9, // All-Russian Work (Диагностический период)

        /// <summary>
        /// Highest single project value; ALL is set well above it.
        /// </summary>
        [DefaultValue("Эссе")]
        [Description("Эссе")]
        ESY = 10, // essay

        /// <summary>
        /// Set to 255 so it stays clear of the single project codes 1 to 10 and can select every
        /// project at once.
        /// </summary>
        [DefaultValue("Все проекты")]
        [Description("Все проекты")]
		ALL = 255
    }


    /// <summary>
    /// Всевозможные состояния перепроверяемых пакетов.
    /// </summary>
    public enum RecheckPackCondition
    {
        /// <summary>
        /// Starting state; Processing, Processed and Blocked follow it in order.
        /// </summary>
        [DefaultValue("создан")]
        Created = 0,        // The package has been created.
        /// <summary>
        /// Set while the rules run on the package.
        /// </summary>
        [DefaultValue("на обработке")]
        Processing = 1,     // The package is under rule processing.
        /// <summary>
        /// End state after processing completes with no errors.
        /// </summary>
        [DefaultValue("обработан")]
        Processed = 2,      // The package has been completely processed.

        /// <summary>
        /// End state reached when processing stops because of errors.
        /// </summary>
        [DefaultValue("заблокирован")]
        Blocked = 3,        // The package processing has been stopped due errors.
    }


    /// <summary>
    /// Состояния (действия) с пакетами перепроверок.
    /// </summary>
    public enum ReviewCondition
    {
        /// <summary>
        /// Zero is also the value a default-initialised field of this enum holds.
        /// </summary>
        [DefaultValue("предварительный")]
        Preliminary = 0,

        /// <summary>
        /// From here on the values are grouped by tens: 1x for creation and entry steps, 2x to 6x
        /// for processing and submit or block steps, 100 and up for final results.
        /// </summary>
        [DefaultValue("создан")]
        Created = 10,

        /// <summary>
        /// Follows Created inside the 1x group.
        /// </summary>
        [DefaultValue("распечатаны бланки")]
        BlanksPrinted = 11,

        /// <summary>
        /// Last step of the 1x group, after the blanks have been printed.
        /// </summary>
        [DefaultValue("введены данные")]
        DataEntered = 12,

        /// <summary>
        /// Start of the processing group.
        /// </summary>
        [DefaultValue("на обработке")]
        Processing = 20,  // The data is under entering.

        /// <summary>
        /// Wait state before a submit is entered.
        /// </summary>
        [DefaultValue("ожидание подтверждения")]
        SubmitWait = 30,  // Waiting for submited status.

        /// <summary>
        /// Value 32 is one step inside the 3x group that starts at SubmitWait.
        /// </summary>
        [DefaultValue("введено подтверждение")]
        Submited = 32,

        /// <summary>
        /// Set once a submit has been entered and is waiting to be merged.
        /// </summary>
        [DefaultValue("подтверждение на обработке")]
        SubmitProcessing = 40, // A submited status is waiting for merging.

        /// <summary>
        /// A block request has been entered; BlockProcessing follows it.
        /// </summary>
        [DefaultValue("создано блокирование")]
        BlockEntered = 52,

        /// <summary>
        /// Block request that is being processed.
        /// </summary>
        [DefaultValue("блокирование на обработке")]
        BlockProcessing = 60,

        /// <summary>
        /// Final results start at 100.
        /// </summary>
        [DefaultValue("удовлетворен")]
        Satisfied = 100,     // A request is satisfied.
        /// <summary>
        /// Final state for a request that has been refused.
        /// </summary>
        [DefaultValue("отклонен")]
        Declined = 101,      // A request has been refused.

        /// <summary>
        /// Final blocked state; value 103, with 102 left unused.
        /// </summary>
        [DefaultValue("заблокирован")]
        Blocked = 103,       // Blocked

        /// <summary>
        /// Set far apart from the rest at 1000, outside the regular sequence of steps.
        /// </summary>
        [DefaultValue("на перепроверке ФКК")]
        Detained = 1000,
    }


    /// <summary>
    /// Предметы в контексте ЕГЭ с русскоязычными названиями.
    /// </summary>
    public enum SubjectsEnumGIA11
    {
        /// <summary>
        /// Subject codes have gaps, for example 15 to 17 and 19 are skipped, so do not assume the
        /// values run one after another.
        /// </summary>
        [Description("Русский язык")]
        RussianLanguage = 1,

        /// <summary>
        /// The same codes mean the same subject in SubjectsEnumGIA9 up to code 33.
        /// </summary>
        [Description("Математика профильная")]
        AdvancedMaths = 2,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("Физика")]
        Physics = 3,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("Химия")]
        Chemistry = 4,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("Информатика и ИКТ")]
        Informatics = 5,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("Биология")]
        Biology = 6,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("История")]
        History = 7,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA9.
        /// </summary>
        [Description("География")]
        Geography = 8,

        /// <summary>
        /// The written languages are 9 to 14; the oral forms of the same languages are 20 higher,
        /// so English is 9 written and 29 oral.
        /// </summary>
        [Description("Английский язык")]
        EnglishLanguageWritten = 9,

        /// <summary>
        /// Oral form is code 30.
        /// </summary>
        [Description("Немецкий язык")]
        GermanLanguageWritten = 10,

        /// <summary>
        /// Oral form is code 31.
        /// </summary>
        [Description("Французcкий язык")]
        FrenchLanguageWritten = 11,

        /// <summary>
        /// Sits between the written languages and shares no offset rule with them.
        /// </summary>
        [Description("Обществознание")]
        SocialStudies = 12,

        /// <summary>
        /// Oral form is code 33.
        /// </summary>
        [Description("Испанский язык")]
        SpanishLanguageWritten = 13,

        /// <summary>
        /// Oral form would be 34, which is ChineseLanguageOral here.
        /// </summary>
        [Description("Китайский язык")]
        ChineseLanguageWritten = 14,

        /// <summary>
        /// The codes jump from 14 to 18.
        /// </summary>
        [Description("Литература")]
        Literature = 18,

        /// <summary>
        /// Composition and exposition take codes 20 and 21.
        /// </summary>
        [Description("Сочинение")]
        Composition = 20,

        /// <summary>
        /// Code 21 follows Composition at 20.
        /// </summary>
        [Description("Изложение")]
        Exposition = 21,

        /// <summary>
        /// Code 22 sits after the composition codes, not next to AdvancedMaths at 2.
        /// </summary>
        [Description("Математика базовая")]
        BaseMaths = 22,

        /// <summary>
        /// Oral languages run 29 to 34, with 32 left unused.
        /// </summary>
        [Description("Английский устный")]
        EnglishLanguageOral = 29,

        /// <summary>
        /// 20 above GermanLanguageWritten.
        /// </summary>
        [Description("Немецкий устный")]
        GermanLanguageOral = 30,

        /// <summary>
        /// 20 above FrenchLanguageWritten.
        /// </summary>
        [Description("Французcкий устный")]
        FrenchLanguageOral = 31,

        /// <summary>
        /// Code 32 is skipped before this member.
        /// </summary>
        [Description("Испанский устный")]
        SpanishLanguageOral = 33,

        /// <summary>
        /// Code 34 means Chinese oral here but Chechen oral in SubjectsEnumGIA9, so the same number
        /// names different subjects in the two enums.
        /// </summary>
        [Description("Китайский устный")]
        ChineseLanguageOral = 34,
    };


    /// <summary>
    /// Предметы в контексте ГИА (ОГЭ, ГВЭ и т.п.) с русскоязычными названиями.
    /// </summary>
    public enum SubjectsEnumGIA9
    {
        /// <summary>
        /// Codes match SubjectsEnumGIA11 except 34 and the missing Chinese written code 14.
        /// </summary>
        [Description("Русский язык")]
        RussianLanguage = 1,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Математика профильная")]
        AdvancedMaths = 2,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Физика")]
        Physics = 3,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Химия")]
        Chemistry = 4,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Информатика и ИКТ")]
        Informatics = 5,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Биология")]
        Biology = 6,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("История")]
        History = 7,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("География")]
        Geography = 8,

        /// <summary>
        /// Oral form is 20 higher, at 29.
        /// </summary>
        [Description("Английский язык")]
        EnglishLanguageWritten = 9,

        /// <summary>
        /// Oral form is 20 higher, at 30.
        /// </summary>
        [Description("Немецкий язык")]
        GermanLanguageWritten = 10,

        /// <summary>
        /// Oral form is 20 higher, at 31.
        /// </summary>
        [Description("Французcкий язык")]
        FrenchLanguageWritten = 11,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Обществознание")]
        SocialStudies = 12,

        /// <summary>
        /// Code 14 does not follow this member in this enum.
        /// </summary>
        [Description("Испанский язык")]
        SpanishLanguageWritten = 13,

        /// <summary>
        /// The codes jump from 13 to 18.
        /// </summary>
        [Description("Литература")]
        Literature = 18,

        /// <summary>
        /// Codes 20 and 21 are the same as in SubjectsEnumGIA11.
        /// </summary>
        [Description("Сочинение")]
        Composition = 20,

        /// <summary>
        /// Code 21 follows Composition at 20.
        /// </summary>
        [Description("Изложение")]
        Exposition = 21,

        /// <summary>
        /// Code 22, the same as in SubjectsEnumGIA11.
        /// </summary>
        [Description("Математика базовая")]
        BaseMaths = 22,

        /// <summary>
        /// Oral languages run 29 to 34, with 32 left unused.
        /// </summary>
        [Description("Английский устный")]
        EnglishLanguageOral = 29,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Немецкий устный")]
        GermanLanguageOral = 30,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Французcкий устный")]
        FrenchLanguageOral = 31,

        /// <summary>
        /// Same code as the matching subject in SubjectsEnumGIA11.
        /// </summary>
        [Description("Испанский устный")]
        SpanishLanguageOral = 33,

        /// <summary>
        /// Code 34 is Chechen oral here but Chinese oral in SubjectsEnumGIA11.
        /// </summary>
        [Description("Чеченский устный")]
        ChechenLanguageOral = 34,
    };


    /// <summary>
    /// Разделяет схемы по поколениям.
    /// </summary>
    public enum SchemeGeneration
    {
        /// <summary>
        /// Negative so that any older scheme sorts before every named generation.
        /// </summary>
        [DefaultValue("Устаревшая")]
        Oldest = -1,
        /// <summary>
        /// The values are sequential from 0 while the labels are years, so a numeric compare gives
        /// generation order and not the year.
        /// </summary>
        [DefaultValue("2010")]
        G2010 = 0, // 2010
        /// <summary>
        /// Generation index 1.
        /// </summary>
        [DefaultValue("2011")]
        G2011 = 1, // 2011
        /// <summary>
        /// Generation index 2.
        /// </summary>
        [DefaultValue("2012")]
        G2012 = 2,
        /// <summary>
        /// Generation index 3.
        /// </summary>
        [DefaultValue("2013")]
        G2013 = 3,
        /// <summary>
        /// Index 4 directly follows G2013 at 3, although the label jumps to 2016.
        /// </summary>
        [DefaultValue("2016")]
        G2016 = 4,
    };


    /// <summary>
    /// Лицензии доступны от ограниченных до бесконечных по времени и количеству.
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// Negative so that it cannot be mistaken for a real licence kind.
        /// </summary>
        [DefaultValue("Неизвестная")]
        Unknown = -1,

        /// <summary>
        /// The values rise from 1 to 4 as the licence opens up, from demo to unlimited.
        /// </summary>
        [DefaultValue("Свободно распространяемая демо-версия")]
        Demo = 1,

        /// <summary>
        /// Value 2 in the rising order.
        /// </summary>
        [DefaultValue("Свободно распространяемая версия")]
        Free = 2,

        /// <summary>
        /// Value 3 in the rising order.
        /// </summary>
        [DefaultValue("Платная ограниченная версия")]
        Limited = 3,

        /// <summary>
        /// Value 4, the top of the rising order.
        /// </summary>
        [DefaultValue("Платная неограниченная версия")]
        Unlimited = 4,
    }


    /// <summary>
    /// This enumerated type is equal a BOTH the TestReader project has (Indicator.fl_val)
    /// and current LORLETIA-internal state (Comparison.ItemState).
    /// </summary>
    public enum ItemState
    {
        /// <summary>
        /// Negative so that it lies outside the range shared with the external indicator values.
        /// </summary>
        [DefaultValue("Неизвестное состояние")]
        Unknown = -1,

        /// <summary>
        /// The values 0 to 4 are meant to line up with the external indicator values, so they must
        /// not be renumbered.
        /// </summary>
        [DefaultValue("Оригинальный объект")]
        Normal = 0,     // In LORLETIA it has the Normal state for an exact item matched to a source.

        /// <summary>
        /// Value 1 in the shared range.
        /// </summary>
        [DefaultValue("Новый объект")]
        New = 1,

        /// <summary>
        /// Value 2 in the shared range.
        /// </summary>
        [DefaultValue("Изменённый объект")]
        Updated = 2,

        /// <summary>
        /// Value 3 in the shared range.
        /// </summary>
        [DefaultValue("Удалённый объект")]
        Deleted = 3,

        /// <summary>
        /// Value 4 in the shared range.
        /// </summary>
        [DefaultValue("Клонированный объект")]
        Cloned = 4
    }


    /// <summary>
    /// Whether the appeal status is taken into account.
    /// </summary>
    public enum IgnoreAppealCondition
    {
        /// <summary>
        /// No explicit values are given, so this member is 0 and is the default value of the enum.
        /// </summary>
        [DefaultValue("учитывать статус апелляции")]
        DontIgnore,

        /// <summary>
        /// Implicit value 1.
        /// </summary>
        [DefaultValue("игнорировать статус апелляции")]
        Ignore,

        /// <summary>
        /// Implicit value 2; it is set last, so the default is DontIgnore and not Unknown.
        /// </summary>
        [DefaultValue("не указано")]
        Unknown,
    };


    /// <summary>
    /// Whether an appeal is deleted.
    /// </summary>
    public enum DeleteAppeal
    {
        /// <summary>
        /// Zero, so a default-initialised field means the appeal is kept.
        /// </summary>
        [DefaultValue("не удалять")]
        DontDelete = 0,

        /// <summary>
        /// Value 1.
        /// </summary>
        [DefaultValue("удалить")]
        Delete = 1,
    };
}
