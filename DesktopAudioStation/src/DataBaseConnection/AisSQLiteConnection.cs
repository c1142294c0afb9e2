/*
 * Keeps a local SQLite store of exams, their technical-readiness records, participant audio-check
 * records, and users with their roles. The constructor builds a connection string from a file
 * path. When the file is missing, it creates the database and seeds it. Every public method opens
 * its own short-lived connection, runs one or more text commands, and maps each row to an entity
 * by converting column values with ToString and parsing them. Rows are not physically deleted:
 * reads filter on DeleteType = 0, and removal or replacement sets DeleteType = 1. Dates are
 * written and parsed as day.month.year text, so the writers and readers here depend on the same
 * format strings.
 */
using DesktopAudioStation.Helper;
using DesktopAudioStation.Models.Abstract;
using DesktopAudioStation.Models.Entities;
using PartSrvc.Models.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;

namespace DesktopAudioStation.DataBaseConnection
{
    /// <summary>
    /// Подключение к локальной SQLite базе данных приложения
    /// </summary>
    public class AisSQLiteConnection
    {
        /// <summary>Файл базы данных SQLite</summary>
        string dbFileName;

        /// <summary>Строка соединения с базой данных SQLite</summary>
        string SQLiteConnString;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public AisSQLiteConnection()
        {
            // The path comes from a shared directory helper and is used both for the connection
            // string and for the existence check below.
            dbFileName = AisDirectories.LocalSQLiteDB;

            // The builder puts the path into a well-formed connection string, so no manual quoting
            // of the file name is needed.
            var connStrBuilder = new SQLiteConnectionStringBuilder
            {
                DataSource = dbFileName
            };

            SQLiteConnString = connStrBuilder.ToString();

            // Creation runs only when the file is absent. A file that exists but has no tables is
            // opened as it is, and the table scripts are not run.
            if (!File.Exists(dbFileName)) CreateDataBase();
        }

        /// <summary>
        /// Преобразование DateTime для текущей даты и времени (с точностью до секунд) для записи в SQLite
        /// </summary>
        /// <returns>Текущая дата и время в соответствующем формате</returns>
        private string DateTimeToSQLite()
        {
            // The result is local time as two-digit day, two-digit month, four-digit year, then
            // 24-hour hours, minutes and seconds, separated by dots and colons. This string goes
            // into the CreateDateTime columns.
            return DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Создать локальную базу данных SQLite
        /// </summary>
        private void CreateDataBase()
        {
            // Disposing the connection at the end of the block releases the file even if a script
            // throws.
            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                // CreateFile writes a zero-length file at the path, replacing any existing file.
                // The constructor calls this method only when no file exists.
                SQLiteConnection.CreateFile(dbFileName);

                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // Создать таблицы в базе данных
                command.CommandText = DBScripts.CreateTables;
                // The fill script inserts into tables that the create script makes, so the two
                // scripts must run in this order on the same open connection.
                command.ExecuteNonQuery();

                // Заполнить таблицы в базе данных
                command.CommandText = DBScripts.FillTables;
                // If this script throws, the file is left with tables but incomplete seed data.
                // Because the file now exists, later constructor calls do not run creation again.
                command.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// Получить список экзаменов
        /// </summary>
        /// <returns>Список экзаменнов</returns>
        public IList<IExam> GetExams()
        {
            // Stays empty when no active exam rows match.
            IList<IExam> result = new List<IExam>();

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // Both joins are inner joins. An exam whose RegionCode or TestTypeCode has no row
                // in its lookup table is left out of the result even though it is active.
                command.CommandText = $@"
SELECT E.ID,
       E.PackageID,
       T.TestTypeCode,
       T.TestTypeName,
       R.RegionCode,
       R.RegionName,
       E.GovermentCode,
       E.StationCode,
       E.SubjectCode,
       E.SubjectName,
       E.ExamDate,
       E.TechReadiness
  FROM rbd_Exams AS E
       JOIN
       dat_Region AS R ON E.RegionCode = R.RegionCode
       JOIN
       dat_TestType AS T ON E.TestTypeCode = T.TestTypeCode
 WHERE E.DeleteType = 0;";
                // The reader stays open for the whole loop. Each iteration calls GetTechReadiness,
                // which opens its own second connection to the same file.
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        Guid guid = Guid.Empty;
                        // A blank or malformed PackageID leaves guid as Guid.Empty instead of
                        // throwing.
                        _ = Guid.TryParse(reader["PackageID"].ToString(), out guid);

                        // A NULL integer column becomes an empty string through ToString, so
                        // int.Parse throws a FormatException. ExamDate must match exactly the
                        // "dd.MM.yyyy" text that AddExam writes, or ParseExact throws.
                        IExam newExam = new Exam
                        {
                            ID = int.Parse(reader["ID"].ToString()),
                            PackageID = guid,
                            TestTypeCode = int.Parse(reader["TestTypeCode"].ToString()),
                            TestTypeName = reader["TestTypeName"].ToString(),
                            RegionCode = int.Parse(reader["RegionCode"].ToString()),
                            RegionName = reader["RegionName"].ToString(),
                            GovermentCode = int.Parse(reader["GovermentCode"].ToString()),
                            StationCode = int.Parse(reader["StationCode"].ToString()),
                            SubjectCode = int.Parse(reader["SubjectCode"].ToString()),
                            SubjectName = reader["SubjectName"].ToString(),
                            ExamDate = DateTime.ParseExact(reader["ExamDate"].ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture)
                        };

                        // This costs one extra connection and query per exam. The value is null
                        // when the exam has no active readiness record.
                        newExam.TechReadinessPack = GetTechReadiness(newExam);

                        result.Add(newExam);
                    }
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Получить список типов испытаний
        /// </summary>
        /// <returns>Список типов испытаний</returns>
        public IList<ITestType> GetTestTypes()
        {
            // Every test type row is returned; this table has no DeleteType filter.
            IList<ITestType> result = new List<ITestType>();

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                command.CommandText = $@"
SELECT TT.TestTypeCode,
       TT.TestTypeName
  FROM dat_TestType AS TT;";
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // A NULL code would make int.Parse throw and abort the whole call.
                        result.Add(new TestType
                        {
                            TestTypeCode = int.Parse(reader["TestTypeCode"].ToString()),
                            TestTypeName = reader["TestTypeName"].ToString()
                        });
                    }
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Получить список регионов
        /// </summary>
        /// <returns>Список регионов</returns>
        public IList<IRegion> GetRegions()
        {
            // Every region row is returned; this table has no DeleteType filter.
            IList<IRegion> result = new List<IRegion>();

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                command.CommandText = $@"
SELECT R.RegionCode,
       R.RegionName
  FROM dat_Region AS R;";
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        result.Add(new Region
                        {
                            RegionCode = int.Parse(reader["RegionCode"].ToString()),
                            RegionName = reader["RegionName"].ToString()
                        });
                    }
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Добавить экзамен
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        /// <returns>true - экзамен добавлен. false - возникла ошибка</returns>
        public bool AddExam(IExam _Exam)
        {
            // The method returns false only when an active duplicate already exists. Database
            // errors surface as exceptions, not as false.
            bool result = false;

            // Duplicates are judged by IsExistExam's fields: test type, region, government code,
            // station, subject code and date. PackageID and SubjectName play no part, so an exam
            // that differs only in those is still rejected.
            if (!IsExistExam(_Exam))
            {
                using (var conn = new SQLiteConnection(SQLiteConnString))
                {
                    var command = conn.CreateCommand();
                    command.CommandType = CommandType.Text;

                    conn.Open();

                    // Integer codes are placed directly into the SQL text, while string values go
                    // through parameters. ID is not supplied, and DeleteType starts at 0 so the
                    // row is active at once.
                    command.CommandText = $@"
INSERT INTO rbd_Exams ('PackageID', 'TestTypeCode', 'RegionCode', 'GovermentCode', 'StationCode', 'SubjectCode', 'SubjectName', 'ExamDate', 'DeleteType', 'CreateDateTime') 
values (@PackageID, {_Exam.TestTypeCode}, {_Exam.RegionCode}, {_Exam.GovermentCode}, {_Exam.StationCode}, {_Exam.SubjectCode}, @SubjectName, @ExamDate, 0, @CreateDateTime);";
                    command.Parameters.AddWithValue("@PackageID", _Exam.PackageID.ToString());
                    command.Parameters.AddWithValue("@SubjectName", _Exam.SubjectName ?? string.Empty);
                    // The date is written in the same "dd.MM.yyyy" form that GetExams parses and
                    // IsExistExam compares, so time of day is dropped.
                    command.Parameters.AddWithValue("@ExamDate", _Exam.ExamDate.ToString("dd.MM.yyyy"));
                    command.Parameters.AddWithValue("@CreateDateTime", DateTimeToSQLite());
                    command.ExecuteNonQuery();

                    conn.Close();

                    // This is reached only after ExecuteNonQuery returns without throwing.
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Проверить существует ли такой экзамен в базе данных
        /// </summary>
        /// <param name="_Exam">Экзамен на проверку</param>
        /// <returns>true - экзамен существует. false - экзамен не существует</returns>
        public bool IsExistExam(IExam _Exam)
        {
            bool result = false;

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // ExamDate is compared as text that is formatted exactly as AddExam stores it.
                // Soft-deleted rows are excluded, so after RemoveExam the same exam can be added
                // again.
                command.CommandText = $@"
SELECT E.ID
  FROM rbd_Exams AS E
 WHERE E.TestTypeCode = {_Exam.TestTypeCode} AND 
       E.RegionCode = {_Exam.RegionCode} AND 
       E.GovermentCode = {_Exam.GovermentCode} AND 
       E.StationCode = {_Exam.StationCode} AND 
       E.SubjectCode = {_Exam.SubjectCode} AND 
       E.ExamDate = '{_Exam.ExamDate.ToString("dd.MM.yyyy")}' AND 
       E.DeleteType = 0;";
                SQLiteDataReader reader = command.ExecuteReader();

                // Only whether at least one row exists matters; how many match does not.
                if (reader.HasRows)
                {
                    result = true;
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Получить пакет проверки технической готовности по id экзамена
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        /// <returns>Пакет проверки технической готовности</returns>
        public ITechReadiness GetTechReadiness(IExam _Exam)
        {
            // Stays null when the exam has no active readiness record.
            ITechReadiness result = null;

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // The lookup uses the exam's ID alone, so the passed exam must already carry the
                // ID loaded from rbd_Exams. An unsaved exam with ID 0 simply finds nothing.
                command.CommandText = $@"
SELECT T.ID,
       T.ExamID,
       T.DeviceID,
       T.DeviceName,
       T.Repository,
       T.SystemDateTime,
       T.CreateDateTime
  FROM rbd_TechReadiness AS T
 WHERE T.DeleteType = 0 AND 
       T.ExamID = {_Exam.ID};";
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    // Only the first row is read. AddTechReadiness retires earlier records before
                    // inserting, which keeps at most one active row per exam.
                    reader.Read();

                    result = new TechReadiness
                    {
                        ID = int.Parse(reader["ID"].ToString()),
                        DeviceID = reader["DeviceID"].ToString(),
                        DeviceName = reader["DeviceName"].ToString(),
                        Repository = reader["Repository"].ToString(),
                        SystemDateTime = reader["SystemDateTime"].ToString(),
                        CreateDateTime = reader["CreateDateTime"].ToString()
                    };
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Добавить проверку технической готовности
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        public void AddTechReadiness(IExam _Exam)
        {
            // Replaces rather than adds: the previous readiness records for the exam are
            // soft-deleted and a fresh active one is inserted.
            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // Running this update before the insert keeps the new row active while every older
                // row for the exam is marked deleted. Reversing the order would retire the new row
                // as well.
                command.CommandText = $@"
UPDATE rbd_TechReadiness
SET DeleteType = 1
WHERE ExamID = {_Exam.ID};";
                command.ExecuteNonQuery();

                command.CommandText = $@"
INSERT INTO rbd_TechReadiness ('ExamID', 'DeviceID', 'DeviceName', 'Repository', 'CreateDateTime', 'DeleteType', 'SystemDateTime') 
values ({_Exam.ID}, @DeviceID, @DeviceName, @Repository, @CreateDateTime, 0, @SystemDateTime);";
                // TechReadinessPack must be non-null, or these lines throw NullReferenceException.
                // Null string fields inside it are stored as empty strings.
                command.Parameters.AddWithValue("@DeviceID", _Exam.TechReadinessPack.DeviceID ?? string.Empty);
                command.Parameters.AddWithValue("@DeviceName", _Exam.TechReadinessPack.DeviceName ?? string.Empty);
                command.Parameters.AddWithValue("@Repository", _Exam.TechReadinessPack.Repository ?? string.Empty);
                // CreateDateTime records when this row was written. SystemDateTime is copied as
                // given from the pack.
                command.Parameters.AddWithValue("@CreateDateTime", DateTimeToSQLite());
                command.Parameters.AddWithValue("@SystemDateTime", _Exam.TechReadinessPack.SystemDateTime ?? string.Empty);
                command.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// Получить список пользователей
        /// </summary>
        /// <returns>Список пользователей</returns>
        public IList<IUser> GetUsers()
        {
            // Only active users are returned, each with its roles already loaded.
            IList<IUser> result = new List<IUser>();

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                command.CommandText = $@"
SELECT U.UserID,
       U.UserPassword
  FROM usr_Users AS U
 WHERE U.DeleteType = 0;";
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // UserPassword is copied exactly as stored in the column.
                        IUser newUser = new User
                        {
                            UserID = int.Parse(reader["UserID"].ToString()),
                            UserPassword = reader["UserPassword"].ToString()
                        };

                        // This opens a separate connection and runs one role query per user while
                        // this reader is still open.
                        newUser.Roles = GetRoles(newUser.UserID);

                        result.Add(newUser);
                    }
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Получить список ролей пользователя по его идентификатору
        /// </summary>
        /// <param name="UserID">Идентификатор пользователя</param>
        /// <returns>Список ролей</returns>
        private IList<IRole> GetRoles(int UserID)
        {
            IList<IRole> result = new List<IRole>();

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // Roles are reached through the usr_UserRoles link table. No DeleteType filter
                // applies here, so a user's roles are returned whatever their state.
                command.CommandText = $@"
SELECT R.RoleID,
       R.RoleName
  FROM usr_Roles AS R
       JOIN
       usr_UserRoles AS UR ON R.RoleID = UR.RoleID
       JOIN
       usr_Users AS U ON UR.UserID = U.UserID
 WHERE U.UserID = {UserID};";
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        result.Add(new Role
                        {
                            RoleID = int.Parse(reader["RoleID"].ToString()),
                            RoleName = reader["RoleName"].ToString()
                        });
                    }
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Удалить экзамен
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        public void RemoveExam(IExam _Exam)
        {
            // This is a soft delete: the exam, its readiness records and its audio checks are all
            // marked DeleteType = 1 by exam ID.
            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                command.CommandText = $@"
UPDATE rbd_Exams
SET DeleteType = 1
WHERE ID = {_Exam.ID};";
                // The three updates share one connection but no transaction. An exception part-way
                // leaves the earlier updates applied.
                command.ExecuteNonQuery();

                command.CommandText = $@"
UPDATE rbd_TechReadiness
SET DeleteType = 1
WHERE ExamID = {_Exam.ID};";
                command.ExecuteNonQuery();

                command.CommandText = $@"
UPDATE vc_AudioCheck
SET DeleteType = 1
WHERE ExamID = {_Exam.ID};";
                command.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// Добавить проверку JSON пакета участника
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        /// <param name="Pack">Пакет участника</param>
        /// <param name="Part">Данные участника</param>
        public void AddAudioCheck(IExam _Exam, ParticipantDataPackIs Pack, ParticipantOfflineIs Part)
        {
            // Insertion is skipped when an active record with the same exam ID, pack GUID,
            // participant GUID and export time already exists.
            if (!GetAudioCheck(_Exam, Pack, Part))
            {
                using (var conn = new SQLiteConnection(SQLiteConnString))
                {
                    var command = conn.CreateCommand();
                    command.CommandType = CommandType.Text;

                    conn.Open();

                    command.CommandText = $@"
INSERT INTO vc_AudioCheck ('ExamID', 'ParticipantPackID', 'ParticipantID', 'ExportPackDateTime', 'DeleteType', 'CreateDateTime') 
values ({_Exam.ID}, @ParticipantPackID, @ParticipantID, @ExportPackDateTime, 0, @CreateDateTime);";
                    // Values are stored as their default string conversion. GetAudioCheck builds
                    // its match values the same way, which lets the duplicate check find this row.
                    command.Parameters.AddWithValue("@ParticipantPackID", $"{Pack.GUID}");
                    command.Parameters.AddWithValue("@ParticipantID", $"{Part.GUID}");
                    command.Parameters.AddWithValue("@ExportPackDateTime", $"{Pack.ExportTime}");
                    command.Parameters.AddWithValue("@CreateDateTime", DateTimeToSQLite());
                    command.ExecuteNonQuery();

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Получить запись о проверке JSON пакета участника
        /// </summary>
        /// <param name="_Exam">Экзамен</param>
        /// <param name="Pack">Пакет участника</param>
        /// <param name="Part">Данные участника</param>
        /// <returns>true - проверка существует. false - Проверка не существует</returns>
        public bool GetAudioCheck(IExam _Exam, ParticipantDataPackIs Pack, ParticipantOfflineIs Part)
        {
            bool result = false;

            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                // Every field must match exactly, including the text form of the export time. A
                // pack exported again with a different ExportTime counts as a new check.
                command.CommandText = $@"
SELECT A.CheckID
  FROM vc_AudioCheck AS A
 WHERE A.ExamID = {_Exam.ID} AND 
       A.ParticipantPackID = @ParticipantPackID AND 
       A.ParticipantID = @ParticipantID AND 
       A.ExportPackDateTime = @ExportPackDateTime AND 
       A.DeleteType = 0;";
                // These parameter strings must be produced exactly as in AddAudioCheck, because
                // the columns are compared as text.
                command.Parameters.AddWithValue("@ParticipantPackID", $"{Pack.GUID}");
                command.Parameters.AddWithValue("@ParticipantID", $"{Part.GUID}");
                command.Parameters.AddWithValue("@ExportPackDateTime", $"{Pack.ExportTime}");
                SQLiteDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    result = true;
                }

                reader.Close();
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Обновить пароль пользователя
        /// </summary>
        /// <param name="_User">Пользователь, которому нужно сменить пароль</param>
        /// <param name="newPassword">Новый пароль</param>
        public void UpdateUserPassword(IUser _User, string newPassword)
        {
            // The update targets the row by UserID without a DeleteType filter, so an inactive
            // user's password is changed too. A null newPassword is stored as an empty string.
            using (var conn = new SQLiteConnection(SQLiteConnString))
            {
                var command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                conn.Open();

                command.CommandText = $@"
UPDATE usr_Users
SET UserPassword = @UserPassword
WHERE UserID = {_User.UserID};";
                command.Parameters.AddWithValue("@UserPassword", newPassword ?? string.Empty);
                command.ExecuteNonQuery();

                conn.Close();
            }
        }
    }
}
