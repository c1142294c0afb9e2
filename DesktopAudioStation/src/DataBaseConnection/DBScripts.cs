/*
 * Supplies two SQLite script strings for setting up a local database. One declares the tables for
 * regions, test types, exams, technical-readiness records, users, roles, user-role links and audio
 * checks. The other seeds the reference rows, two users and their role links. The schema script
 * must run before the seed script, because every insert targets a table that only the first script
 * creates. Both scripts wrap their statements between begin and end, so SQLite commits each one as
 * a single transaction. Neither string is cached: each property read runs string.Format again, so
 * the seed timestamp and the Crypt.Cipher results are taken at the moment the script is fetched.
 */
using DesktopAudioStation.Helper;
using Cipher;

namespace DesktopAudioStation.DataBaseConnection
{
    /// <summary>
    /// Static holder with no fields of its own. Each member is a computed read-only property that
    /// returns freshly built SQL text, so nothing is shared or kept between calls.
    /// </summary>
    public static class DBScripts
    {
        #region DDL

        /// <summary>
        /// Schema script. Every table is declared with CREATE TABLE IF NOT EXISTS, so executing it
        /// against a database that already has these tables skips them without error. It also
        /// leaves any existing table with its old columns, so adding a column here does not change
        /// a database created earlier.
        /// </summary>
        public static string CreateTables
        {
            get
            {
                // Tables keyed by integer PRIMARY KEY AUTOINCREMENT get their ids from SQLite
                // whenever an insert omits the key. dat_Region and dat_TestType declare no key, so
                // the schema does not keep their codes unique. Columns such as ExamID, UserID and
                // RoleID are plain ints with no foreign key, so SQLite accepts links to rows that
                // do not exist. The DeleteType columns are NOT NULL with no default, so every
                // insert into those tables must supply a value. Dates are stored as char text. The
                // text passes through string.Format, so any literal brace added here must be
                // doubled or formatting throws FormatException.
                return string.Format(@"
begin;

CREATE TABLE IF NOT EXISTS [dat_Region] (
[RegionCode] int NOT NULL,
[RegionName] char(200) NOT NULL,                    
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [dat_TestType] (
[TestTypeCode] int NOT NULL,
[TestTypeName] char(200) NOT NULL,                    
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [rbd_Exams] (
[ID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[PackageID] char(50), 
[TestTypeCode] int NOT NULL,
[RegionCode] int NOT NULL,
[GovermentCode] int NOT NULL,
[StationCode] int NOT NULL,
[SubjectCode] int NOT NULL,
[SubjectName] char(100) NOT NULL,            
[ExamDate] char(100) NOT NULL,
[TechReadiness] char(100), 
[DeleteType] smallint NOT NULL,
[CreateDateTime] char(50),
[UpdateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [rbd_TechReadiness] (
[ID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[ExamID] int NOT NULL,
[DeviceID] TEXT NOT NULL,
[DeviceName] TEXT NOT NULL,
[Repository] TEXT NOT NULL,
[SystemDateTime] char(100) NOT NULL,
[DeleteType] smallint NOT NULL,
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [usr_Roles] (
[RoleID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[RoleName] char(255) NOT NULL,
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [usr_Users] (
[UserID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[UserPassword] char(255) NOT NULL,
[DeleteType] int NOT NULL,
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [usr_UserRoles] (
[UserRoleID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[UserID] int NOT NULL,
[RoleID] int NOT NULL,
[CreateDateTime] char(50));

CREATE TABLE IF NOT EXISTS [vc_AudioCheck] (
[CheckID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
[ExamID] int NOT NULL,
[ParticipantPackID] char(50) NOT NULL,
[ParticipantID] char(50) NOT NULL,
[ExportPackDateTime] char(50) NOT NULL,
[DeleteType] int NOT NULL,
[CreateDateTime] char(50));

end;", DateTimeConvert.ForSQLite);
            }
        }
        
        /// <summary>
        /// Seed script; it expects the tables from CreateTables to exist and to be empty. The
        /// usr_Roles and usr_Users inserts write explicit RoleID and UserID values into their
        /// primary keys, so running the script a second time fails on a uniqueness constraint. The
        /// region and test-type rows have no key, so if those statements ran again they would
        /// simply be duplicated.
        /// </summary>
        public static string FillTables
        {
            get
            {
                // Format arguments map as follows. {0} fills every CreateDateTime, so all seeded
                // rows share one timestamp. {1} becomes the UserPassword of UserID 1, and {2}
                // becomes the UserPassword of UserID 2. The links give user 1 role 1 only and user
                // 2 roles 1 and 2, making three rows whose UserRoleID SQLite assigns. Region codes
                // run 1 to 87, then 89, 90 and 92, for 90 rows. Test types are codes 3 through 9,
                // seven rows. Names and substituted values sit inside single-quoted literals, so
                // any apostrophe in a new entry must be doubled.
                return string.Format(@"
begin;
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (1, 'Республика Адыгея', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (2, 'Республика Башкортостан', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (3, 'Республика Бурятия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (4, 'Республика Алтай', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (5, 'Республика Дагестан', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (6, 'Республика Ингушетия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (7, 'Кабардино-Балкарская Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (8, 'Республика Калмыкия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (9, 'Карачаево-Черкесская Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (10, 'Республика Карелия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (11, 'Республика Коми', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (12, 'Республика Марий Эл', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (13, 'Республика Мордовия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (14, 'Республика Саха (Якутия)', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (15, 'Республика Северная Осетия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (16, 'Республика Татарстан', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (17, 'Республика Тыва', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (18, 'Удмуртская Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (19, 'Республика Хакасия', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (20, 'Чеченская Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (21, 'Чувашская Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (22, 'Алтайский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (23, 'Краснодарский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (24, 'Красноярский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (25, 'Приморский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (26, 'Ставропольский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (27, 'Хабаровский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (28, 'Амурская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (29, 'Архангельская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (30, 'Астраханская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (31, 'Белгородская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (32, 'Брянская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (33, 'Владимирская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (34, 'Волгоградская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (35, 'Вологодская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (36, 'Воронежская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (37, 'Ивановская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (38, 'Иркутская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (39, 'Калининградская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (40, 'Калужская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (41, 'Камчатский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (42, 'Кемеровская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (43, 'Кировская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (44, 'Костромская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (45, 'Курганская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (46, 'Курская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (47, 'Ленинградская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (48, 'Липецкая область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (49, 'Магаданская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (50, 'Московская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (51, 'Мурманская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (52, 'Нижегородская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (53, 'Новгородская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (54, 'Новосибирская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (55, 'Омская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (56, 'Оренбургская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (57, 'Орловская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (58, 'Пензенская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (59, 'Пермский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (60, 'Псковская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (61, 'Ростовская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (62, 'Рязанская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (63, 'Самарская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (64, 'Саратовская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (65, 'Сахалинская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (66, 'Свердловская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (67, 'Смоленская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (68, 'Тамбовская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (69, 'Тверская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (70, 'Томская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (71, 'Тульская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (72, 'Тюменская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (73, 'Ульяновская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (74, 'Челябинская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (75, 'Забайкальский край', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (76, 'Ярославская область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (77, 'г. Москва', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (78, 'г. Санкт-Петербург', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (79, 'Еврейская автономная область', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (80, 'Донецкая Народная Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (81, 'Луганская Народная Республика', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (82, 'Республика Крым', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (83, 'Ненецкий автономный округ', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (84, 'Херсон', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (85, 'Запорожье', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (86, 'Ханты-Мансийский автономный округ', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (87, 'Чукотский автономный округ', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (89, 'Ямало-Ненецкий автономный округ', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (90, 'ОУ, находящиеся за пределами РФ', '{0}');
INSERT INTO [dat_Region] ('RegionCode', 'RegionName', 'CreateDateTime') 
values (92, 'г. Севастополь', '{0}');

INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (3, 'Сочинение (изложение)', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (4, 'Единый государственный экзамен', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (5, 'ГВЭ 11', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (6, 'Основной государственный экзамен 9-х классов (ОГЭ)', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (7, 'Государственный выпускной экзамен 9-х классов (ГВЭ)', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (8, 'Национальные экзамены', '{0}');
INSERT INTO [dat_TestType] ('TestTypeCode', 'TestTypeName', 'CreateDateTime') 
values (9, 'Итоговое собеседование по русскому языку в устной форме 9 классы', '{0}');

INSERT INTO [usr_Roles] ('RoleID', 'RoleName', 'CreateDateTime') 
values (1, 'Технический специалист', '{0}');
INSERT INTO [usr_Roles] ('RoleID', 'RoleName', 'CreateDateTime') 
values (2, 'Эксперт-собеседник', '{0}');

INSERT INTO [usr_Users] ('UserID', 'UserPassword', DeleteType, 'CreateDateTime') 
values (1, '{1}', 0, '{0}');
INSERT INTO [usr_Users] ('UserID', 'UserPassword', DeleteType, 'CreateDateTime') 
values (2, '{2}', 0, '{0}');

INSERT INTO [usr_UserRoles] ('UserID', 'RoleID', 'CreateDateTime') 
values (1, 1, '{0}');
INSERT INTO [usr_UserRoles] ('UserID', 'RoleID', 'CreateDateTime') 
values (2, 1, '{0}');
INSERT INTO [usr_UserRoles] ('UserID', 'RoleID', 'CreateDateTime') 
values (2, 2, '{0}');

end;"
                    , DateTimeConvert.ForSQLite, Crypt.Cipher("<TECH_USER_PASSWORD>"), Crypt.Cipher("<EXPERT_USER_PASSWORD>"));
            }
        }
        #endregion        
    }
}
