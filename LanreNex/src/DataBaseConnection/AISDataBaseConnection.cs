/*
 * Reads and writes the exam-checking database through ADO.NET. Most methods create a fresh
 * SqlConnection from the connection string built once in a constructor, run one or more text
 * commands, map reader rows into model objects and dispose the connection at the end of a using
 * block. The only state shared between calls is that string and the SqlConn field, which every
 * connecting method overwrites. Some methods build on others: GetProtocolsStringsAndMarks calls
 * GetProtocolStrings, GetCriteria and GetProtocolMarks for each protocol, AddSession closes older
 * sessions first, and the reports reuse GetCriteria and GetTaskMarks. Mark grids live in twenty
 * columns, C1 to C20.
 */
using LanreNex.Enums;
using LanreNex.Helper;
using LanreNex.Models.Abstract;
using LanreNex.Models.Entities;
using LanreNex.Models.Reports;
using KimHlp;
using PartSrvc.Models.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LanreNex.DataBaseConnection
{
    /// <summary>
    /// Data-access class for one database. It keeps no open resources between calls, because each
    /// connection is created and disposed inside a single method call.
    /// </summary>
    public class AISDataBaseConnection
    {
        #region Constructor
        /// <summary>
        /// Set by either constructor and not changed afterwards, since both constructors assign it
        /// and nothing else writes it. One instance therefore always talks to the same server,
        /// login and catalog.
        /// </summary>
        private string ConnectionString;
        /// <summary>
        /// Holds the connection of whichever method ran last. Each connecting method assigns a new
        /// SqlConnection here at the start of its using statement, and the field is only used
        /// inside those blocks.
        /// </summary>
        private SqlConnection SqlConn;

        /// <summary>
        /// Конструктор подключения к БД
        /// </summary>
        /// <param name="ServerName">Имя сервера</param>
        /// <param name="ServerLogin">Логин подключения</param>
        /// <param name="ServerPassword">Пароль</param>
        /// <param name="DataBaseName">Имя БД</param>
        public AISDataBaseConnection(string ServerName, string ServerLogin, string ServerPassword, string DataBaseName)
        {
            // The four arguments are passed in their stored form. GetConnectionString runs each
            // one through Crypt.DeCipher, so callers supply values in the form that method
            // accepts. No connection is opened here, so a wrong server name only shows up on the
            // first query.
            ConnectionString = GetConnectionString(ServerName, ServerLogin, ServerPassword, DataBaseName);
        }
        /// <summary>
        /// Конструктор подключения к БД
        /// </summary>
        /// <param name="dbSettings">Данные для подключения</param>
        public AISDataBaseConnection(IAISDBSetting dbSettings)
        {
            // Same as the four-string constructor, but the four values come from dbSettings. A
            // null dbSettings throws a NullReferenceException on the first property read.
            ConnectionString = GetConnectionString(dbSettings.ServerName, dbSettings.ServerLogin, dbSettings.ServerPassword, dbSettings.DataBaseName);
        }

        /// <summary>
        /// Строка подключения
        /// </summary>
        private string GetConnectionString(string ServerName, string ServerLogin, string ServerPassword, string DataBaseName)
        {
            // Builds a SQL Server connection string that uses SQL authentication with User ID and
            // Password. Each value is inserted exactly as Crypt.DeCipher returns it. Example:
            // deciphered values S1, u, p and Db give "Data Source=S1;User ID=u; Password=p;Initial
            // Catalog=Db".
            return string.Format("Data Source={0};User ID={1}; Password={2};Initial Catalog={3}",
                Crypt.DeCipher(ServerName),
                Crypt.DeCipher(ServerLogin),
                Crypt.DeCipher(ServerPassword),
                Crypt.DeCipher(DataBaseName));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Извлечь список ППЭ, привязанных к экзамену
        /// </summary>
        /// <param name="ExamGlobalID">ID экзамена</param>
        /// <returns>Коллекция объектов Receiver</returns>
        public IList<IReceiver> GetReceivers(int ExamGlobalID)
        {
            // Starts empty and is returned empty, not null, when the exam has no bound packages,
            // so callers can iterate without a null check.
            IList<IReceiver> receivers = new List<IReceiver>();

            // The using statement disposes the connection when the block ends, and that also
            // closes it when a query throws. The same pattern is repeated in the methods below,
            // some of which also call Close before the block ends.
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // DISTINCT collapses the per-task rows of rbd_ImportPackBind into one row per
                // station and package, and rows whose DeleteType is not 0 are skipped.
                // ExamGlobalID is an int, so formatting it into the text inserts only digits and
                // an optional sign.
                cmd.CommandText = string.Format(@"
SELECT DISTINCT [StationCode]
      ,[PackageName]
  FROM [rbd_ImportPackBind]
  WHERE [ERBDExamGlobalID] = {0} AND [DeleteType] = 0
  ORDER BY [StationCode], [PackageName]", ExamGlobalID);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // StationCode is used twice: it is parsed as an int for PackageID and kept
                        // as text for ReceiverName. A non-numeric code makes int.Parse throw and
                        // aborts the whole list. Example: a row with StationCode 105 and
                        // PackageName A gives PackageID 105, ReceiverName "105" and PackageName
                        // "A".
                        receivers.Add(new Receiver()
                        {
                            PackageID = int.Parse(dr["StationCode"].ToString()),
                            ReceiverName = dr["StationCode"].ToString(),
                            PackageName = dr["PackageName"].ToString(),
                        });
                    }
                }
                // Any exception from closing the reader is swallowed. The connection is still
                // disposed by the using block afterwards.
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            return receivers;
        }

        /// <summary>
        /// Извлечь список изображение заданий ППЭ, привязанных к экзамену
        /// </summary>
        /// <param name="ExamGlobalID">ID экзамена</param>
        /// <param name="StationCode">Код ППЭ</param>
        /// <param name="PackageName">Имя пакета</param>
        /// <returns>Коллекция объектов XmlTask</returns>
        public List<XmlTask> GetTasks(int ExamGlobalID, int StationCode, string PackageName)
        {
            // Returned empty when the package has no tasks for this station and exam.
            List<XmlTask> Tasks = new List<XmlTask>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // The exam and station ids are ints formatted into the text, while the package
                // name is sent as the @packageName parameter. Rows are sorted by TaskID, so the
                // list follows that order.
                cmd.CommandText = string.Format(@"
  SELECT [TaskID]
  FROM [rbd_ImportPackBind]
  WHERE [ERBDExamGlobalID] = {0} AND [StationCode] = {1} AND [PackageName] = @packageName
  AND [DeleteType] = 0
  ORDER BY [TaskID]", ExamGlobalID, StationCode);
                // A null package name is sent as an empty string. That matches only rows whose
                // PackageName is empty, not NULL ones, because = never matches NULL in SQL.
                cmd.Parameters.AddWithValue("@packageName", PackageName ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Each task starts with empty file names and every flag false. Only
                        // TaskNum comes from the database, after the TaskID text passes through
                        // NormalizationKim.
                        Tasks.Add(new XmlTask()
                        {
                            TaskNum = dr["TaskID"].ToString().NormalizationKim(),
                            FileNew14 = "",
                            FileNew15 = "",
                            FileOld14 = "",
                            FileOld15 = "",
                            EmptyTask = false,
                            failureFile14 = false,
                            failureFile15 = false,
                            EnableFile14 = false,
                            EnableFile151 = false,
                            EnableFile152 = false,
                            Added = false
                        });
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            return Tasks;
        }


        /// <summary>
        /// Получить общие настройки экзамена
        /// </summary>
        /// <returns>Объект Settings</returns>
        public ISettings GetSettings()
        {
            // Stays null until the first query returns its row. The second query then writes into
            // the same object.
            ISettings Settings = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // A single-row query made of four scalar subqueries. The region comes from the
                // first fbd_Regions row with Selected = 1. The two ais_Settings lookups have no
                // TOP, so each SetName must match at most one row, or SQL Server rejects the
                // subquery. string.Format with an empty argument array leaves the text as written.
                cmd.CommandText = string.Format(@"
SELECT 
(SELECT TOP 1 [REGION] FROM [fbd_Regions] WHERE [Selected] = 1) [RegionCode]
,(SELECT TOP 1 [RegionName] FROM [fbd_Regions] WHERE [Selected] = 1) [RegionName]
,(SELECT [SetValue] FROM [ais_Settings] WHERE [SetName] = 'TRANSFER_MODE') [TRANSFER_MODE]
,(SELECT [SetValue] FROM [ais_Settings] WHERE [SetName] = 'STATION_MODULE') [STATION_MODULE]", System.Array.Empty<object>());
                SqlDataReader dr = cmd.ExecuteReader();
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // All three numeric values go through int.Parse, so each must be present
                        // and numeric. A NULL, for example when no region has Selected = 1,
                        // becomes an empty string and makes int.Parse throw.
                        Settings = new Settings()
                        {
                            RegionCode = int.Parse(dr["RegionCode"].ToString()),
                            RegionName = dr["RegionName"].ToString(),
                            TRANSFER_MODE = int.Parse(dr["TRANSFER_MODE"].ToString()),
                            STATION_MODULE = int.Parse(dr["STATION_MODULE"].ToString()),
                        };
                    }
                    // The reader has to be closed before the same command and connection run the
                    // next query, because a connection without multiple active result sets allows
                    // only one open reader at a time.
                    dr.Close();
                }

                // Test type data comes from the first row of fbd_TestType, and no ordering is
                // requested. This step writes into the Settings object created by the first query,
                // so the two queries must run in this order.
                cmd.CommandText = string.Format(@"SELECT TOP 1 [TestTypeCode], [TestTypeName] FROM [fbd_TestType]", System.Array.Empty<object>());
                dr = cmd.ExecuteReader();
                {
                    dr.Read();
                    Settings.TestTypeCode = int.Parse(dr["TestTypeCode"].ToString());
                    Settings.TestTypeName = dr["TestTypeName"].ToString();
                    dr.Close();
                }

                cmd.Dispose();
            }

            return Settings;
        }

        /// <summary>
        /// Извлекает информацию о пользователе, если введены верные учетные данные
        /// </summary>
        /// <param name="login">Логин</param>
        /// <param name="password">Пароль</param>
        /// <param name="stationId">Идентификатор роли (пункт обработки)</param>
        /// <returns>Класс User</returns>
        public IUser CheckUser(string login, string password, int stationId)
        {
            // Returned null when the login, the password, the enabled flag or the station role
            // does not match. Callers read that as a failed login.
            IUser user = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Joins each user to its roles and keeps only rows for the given station, so a
                // valid login without a role on that station finds nothing. EnableUser must be 1.
                // The login and password are sent as parameters; stationId is an int formatted
                // into the text.
                cmd.CommandText = string.Format(@"
SELECT [U].[GUIDUsers]
  ,[U].[SurName]
  ,[U].[Name]
  ,[U].[SecondName]
FROM [usr_Users] as [U] INNER JOIN [usr_Roles] as [R]
ON [U].[GUIDUsers] = [R].[GUIDUser]
WHERE [U].[Login] = @login
AND [U].[Pass] = @pass
AND [U].[EnableUser] = 1
AND [R].[StationID] = {0}", stationId);
                cmd.Parameters.AddWithValue("@login", login ?? "");
                // The typed password goes through Crypt.Cipher and is compared with the Pass
                // column, so Pass has to hold values in the form Crypt.Cipher produces. A null
                // result is sent as an empty string.
                cmd.Parameters.AddWithValue("@pass", Crypt.Cipher(password) ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    // Only the first matching row is read. Several role rows for the same user and
                    // station would all carry the same user data.
                    dr.Read();
                    // Login and Password are copied from the arguments, not from the database. The
                    // returned Password is therefore the value the caller typed, not the ciphered
                    // one.
                    user = new User()
                    {
                        GUID = Guid.Parse(dr["GUIDUsers"].ToString()),
                        Surname = dr["SurName"].ToString(),
                        Name = dr["Name"].ToString(),
                        Secondname = dr["SecondName"].ToString(),
                        Login = login,
                        Password = password
                    };
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            return user;
        }

        /// <summary>
        /// Извлечь список проектов проверки, созданных из данных АИС
        /// </summary>
        /// <returns>Объект ExamManager</returns>
        public IList<IExamManager> GetExamManager()
        {
            // Collects every unfinished exam first. The subject filter is applied after the
            // connection is disposed.
            List<IExamManager> examManager = new List<IExamManager>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Reads exams with Finished = 0, joined to their subject and region names. An exam
                // whose SubjectCode or RegionCode has no matching row in dat_Subjects or
                // fbd_Regions is left out by the inner joins. Rows come ordered by subject and
                // then by ERBDExamGlobalID.
                cmd.CommandText = string.Format(@"
  SELECT [E].[ExamID]
	  ,[E].[RegionCode]
      ,[E].[TestTypeCode]
      ,[E].[ExpertiseType]
      ,[E].[ExpertiseCount]
      ,[E].[ThirdCheck]
	  ,[R].[RegionName]
      ,[E].[ERBDExamGlobalID]
      ,[S].[SubjectCode]
      ,[S].[SubjectName]
      ,[E].[ExamDate]
      ,[E].[RepositoryPath]
      ,[E].[ObjectServer]
      ,[E].[ObjectServerPort]
      ,[E].[TestReaderDBProject]
      ,[E].[TestReaderServerName]
      ,[E].[TestReaderServerLogin]
      ,[E].[TestReaderServerPassword]
      ,[E].[PrintKimDBProject]
      ,[E].[PrintKimServerName]
      ,[E].[PrintKimServerLogin]
      ,[E].[PrintKimServerPassword]
  FROM [ais_Exams] as E JOIN [dat_Subjects] as S
  ON E.[SubjectCode] = S.SubjectCode JOIN [fbd_Regions] as R
  ON E.[RegionCode] = R.REGION
  WHERE [Finished] = 0  
  ORDER BY [SubjectCode] ,[ERBDExamGlobalID]");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // ExamDate is passed as the ToString text of the reader value, so for a
                        // date-typed column its format follows the current culture. Every numeric
                        // column goes through int.Parse, so a NULL in any of them makes the whole
                        // call throw.
                        examManager.Add(new ExamManager(
                            Guid.Parse(dr["ExamID"].ToString()),
                            int.Parse(dr["ERBDExamGlobalID"].ToString()),
                            int.Parse(dr["SubjectCode"].ToString()),
                            dr["SubjectName"].ToString(),
                            dr["ExamDate"].ToString(),
                            int.Parse(dr["RegionCode"].ToString()),
                            dr["RegionName"].ToString(),
                            int.Parse(dr["ExpertiseType"].ToString()),
                            int.Parse(dr["ExpertiseCount"].ToString()),
                            int.Parse(dr["ThirdCheck"].ToString()),
                            int.Parse(dr["TestTypeCode"].ToString()))
                        {
                            // Connection data for the two other databases is copied as stored,
                            // without Crypt.DeCipher. PrintKimFlag is false only when
                            // PrintKimServerName is "disable" in any letter case, since ToLower
                            // also turns "Disable" or "DISABLE" into "disable". Any other name,
                            // including an empty one, leaves the flag true.
                            RepositoryPath = dr["RepositoryPath"].ToString(),
                            ObjectServer = dr["ObjectServer"].ToString(),
                            ObjectServerPort = int.Parse(dr["ObjectServerPort"].ToString()),
                            TestReaderServerName = dr["TestReaderServerName"].ToString(),
                            TestReaderDBProject = dr["TestReaderDBProject"].ToString(),
                            TestReaderServerLogin = dr["TestReaderServerLogin"].ToString(),
                            TestReaderServerPassword = dr["TestReaderServerPassword"].ToString(),
                            PrintKimServerName = dr["PrintKimServerName"].ToString(),
                            PrintKimDBProject = dr["PrintKimDBProject"].ToString(),
                            PrintKimServerLogin = dr["PrintKimServerLogin"].ToString(),
                            PrintKimServerPassword = dr["PrintKimServerPassword"].ToString(),
                            PrintKimFlag = dr["PrintKimServerName"].ToString().ToLower() != "disable"
                        });
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            // Keeps only the exams whose subject code appears in CommonSettings.ActiveSubjects.
            // Example: with active subjects 1 and 2, unfinished exams for subjects 1, 1 and 7 come
            // back as the two subject-1 exams, still in query order.
            IList<IExamManager> list = examManager.Where(
                            activeExams => CommonSettings.ActiveSubjects.Any(x => x == activeExams.ExamGia.SubjectCode)).ToList();

            return list;
        }

        /// <summary>
        /// Извлечь список экспертов в привязке к указываемому экземпляру экзамена
        /// </summary>
        /// <param name="exam">Проект</param>
        /// <returns>Объект Experts</returns>
        public IList<Expert> GetExperts(IExam exam)
        {
            // Returned empty when no expert is linked to the exam.
            List<Expert> experts = new List<Expert>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // The expertise type chooses between two table families: exp_ tables for RBD and
                // aex_ tables for AEX. The two queries select the same columns and differ only in
                // table names. The exam id is a Guid formatted inside quotes.
                if(exam.ExpertiseType == (int)EnumCollections.ExpertiseType.RBD)
                {
                    cmd.CommandText = string.Format(@"
SELECT E.[ExpertID]
      ,[ExpertTRID]
      ,[SurName]
      ,[Name]
      ,[SecondName]
      ,[DocumentSeries]
      ,[DocumentNumber]
      ,[Login]
      ,[Password]
      ,[EnableUser]
      ,[ThirdCheck]
  FROM [exp_Experts] as E JOIN [exp_ExpertExams] EE
  ON E.ExpertID = EE.ExpertID
  WHERE EE.ExamID = '{0}'
  ORDER BY [SurName], [Name], [SecondName]", exam.ExamID);
                }
                else if(exam.ExpertiseType == (int)EnumCollections.ExpertiseType.AEX)
                {
                    cmd.CommandText = string.Format(@"
  SELECT E.[ExpertID]
      ,[ExpertTRID]
      ,[SurName]
      ,[Name]
      ,[SecondName]
      ,[DocumentSeries]
      ,[DocumentNumber]
      ,[Login]
      ,[Password]
      ,[EnableUser]
      ,[ThirdCheck]
  FROM [aex_Experts] as E JOIN [aex_ExpertExams] EE
  ON E.ExpertID = EE.ExpertID
  WHERE EE.ExamID = '{0}'
  ORDER BY [SurName], [Name], [SecondName]", exam.ExamID);
                }
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // ExpertTRID and EnableUser go through int.Parse, and ThirdCheck goes
                        // through bool.Parse, which needs the "True" or "False" text that a bit
                        // value gives through ToString. A NULL in any of these columns throws.
                        experts.Add(new Expert()
                        {
                            GUID = Guid.Parse(dr["ExpertID"].ToString()),
                            ExpertTRID = int.Parse(dr["ExpertTRID"].ToString()),
                            Login = dr["Login"].ToString(),
                            Password = dr["Password"].ToString(),
                            Surname = dr["SurName"].ToString(),
                            Name = dr["Name"].ToString(),
                            Secondname = dr["SecondName"].ToString(),
                            DocumentSeries = dr["DocumentSeries"].ToString(),
                            DocumentNumber = dr["DocumentNumber"].ToString(),
                            EnableUser = int.Parse(dr["EnableUser"].ToString()),
                            ThirdCheck = bool.Parse(dr["ThirdCheck"].ToString()),
                        });
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            return experts;
        }

        /// <summary>
        /// Меняет доступ к активности эксперта
        /// </summary>
        /// <param name="ExpertsAIS">Данные пользователя</param>
        public void ExpertChangeAccess(IExpert ExpertsAIS, int ExpertiseType)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // The table is chosen by the passed expertise type, as in GetExperts. The new
                // value is the opposite of the EnableUser held in the passed object, not of the
                // stored one: 1 writes 0, and 0 or any other value writes 1. The object itself is
                // not updated, so toggling twice without reloading writes the same value both
                // times.
                if (ExpertiseType == (int)EnumCollections.ExpertiseType.RBD)
                {
                    cmd.CommandText = string.Format(@"
UPDATE [exp_Experts]
SET [EnableUser] = {1}
WHERE [ExpertID] = '{0}'", ExpertsAIS.GUID, ExpertsAIS.EnableUser == 1 ? 0 : 1);
                }
                else if(ExpertiseType == (int)EnumCollections.ExpertiseType.AEX)
                {
                    cmd.CommandText = string.Format(@"
UPDATE [aex_Experts]
SET [EnableUser] = {1}
WHERE [ExpertID] = '{0}'", ExpertsAIS.GUID, ExpertsAIS.EnableUser == 1 ? 0 : 1);
                }

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Извлекает из БД список вариантов скандирования условий выполнения работы
        /// </summary>
        /// <returns>Возвращает коллекцию условий</returns>
        public IList<ProtocolCondition> GetProtocolConditions()
        {
            // Reads the whole id-to-description list of protocol conditions.
            // DesktopExpertiseCheckProtocol looks descriptions up in it by Id. The list is
            // returned empty when the table has no rows.
            IList<ProtocolCondition> protocolCoditions = new List<ProtocolCondition>();
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                cmd.CommandText = string.Format(@"
SELECT [ID]
,[Description]
FROM [aex_ProtocolCondition]");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        protocolCoditions.Add(new ProtocolCondition
                        {
                            Id = int.Parse(dr["ID"].ToString()),
                            Description = dr["Description"].ToString()
                        });
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
                SqlConn.Close();
            }
            return protocolCoditions;
        }

        /// <summary>
        /// Извлечь данные подключения к ЕРБД
        /// </summary>
        /// <returns>Объект ErbdSetting</returns>
        public IErbdSetting GetErbdSettings()
        {
            // Remains null when fbd_erbdgia has no rows, so callers get null rather than an empty
            // settings object.
            ErbdSetting ErbdSetting = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Only the first row of fbd_erbdgia is used, and the four values are returned
                // exactly as stored, without Crypt.DeCipher.
                cmd.CommandText = string.Format(@"
SELECT TOP 1 [ServerName]
      ,[ServerLogin]
      ,[ServerPassword]
      ,[DataBaseName]
  FROM [fbd_erbdgia]");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    ErbdSetting = new ErbdSetting()
                    {
                        ServerName = dr["ServerName"].ToString(),
                        ServerLogin = dr["ServerLogin"].ToString(),
                        ServerPassword = dr["ServerPassword"].ToString(),
                        DataBaseName = dr["DataBaseName"].ToString()
                    };
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
            }

            return ErbdSetting;
        }

        /// <summary>
        /// Метод разовой регистрации эксперта на конкретный проект.
        /// </summary>
        /// <param name="ExpertTR">Данные эксперта</param>
        /// <param name="Project">Экзамен</param>
        /// <param name="rndPassword">Рандомный пароль</param>
        /// <returns>Возвращает состояние регистрации true|false</returns>
        public bool ExpertAdd(IExpert ExpertTR, IProject Project, int rndPassword)
        {
            // Becomes true only when the script reports that it inserted the expert.
            bool flag = false;
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();
                string sqlCommand = "";
                // RBD script: a new GUID is generated first. If no exp_Experts row with this
                // ExpertTRID is already linked to the exam, the expert is inserted with Login set
                // to the ExpertTRID and Password set to rndPassword, enabled, linked to the exam,
                // and flag 1 is selected; otherwise flag 0 is selected. Placeholders: {0} and {1}
                // both receive ExpertTRID, {2} the password, {3} the exam id and {4} ThirdCheck.
                if (Project.ExpertiseType == (int)EnumCollections.ExpertiseType.RBD)
                    sqlCommand = string.Format(@"
DECLARE @_guid as uniqueidentifier SET @_guid = newid();

IF((SELECT E.[ExpertID] 
FROM [exp_Experts] E JOIN [exp_ExpertExams] EE
ON E.ExpertID = EE.ExpertID
WHERE [ExpertTRID] = {0}
AND [ExamID] = '{3}') IS NULL)
BEGIN
 INSERT INTO [exp_Experts] 
 ([ExpertID], [ExpertTRID], [SurName], [Name], [SecondName], [DocumentSeries], [DocumentNumber], [Login], [Password], [EnableUser], [ThirdCheck])
 VALUES(@_guid, {0}, @surname, @name, @secondName, @documentSeries, @documentNumber, '{1}', '{2}', 1, '{4}') 
 INSERT INTO [exp_ExpertExams] ([ExpertID], [ExamID])
 VALUES(@_guid, '{3}')
 SELECT 1 as [flag]
END
 ELSE
 SELECT 0 as [flag]", ExpertTR.ExpertTRID, ExpertTR.ExpertTRID, rndPassword, Project.ExamID, ExpertTR.ThirdCheck);
                else if (Project.ExpertiseType == (int)EnumCollections.ExpertiseType.AEX)
                    sqlCommand = string.Format(@"
DECLARE @_guid as uniqueidentifier SET @_guid = '{3}';
IF @_guid = CAST(CAST(0 AS BINARY) AS UNIQUEIDENTIFIER)
BEGIN
   SET @_guid = newid();
END

IF((SELECT E.[ExpertID] 
FROM [aex_Experts] E JOIN [aex_ExpertExams] EE
ON E.ExpertID = EE.ExpertID
WHERE E.[ExpertID] = @_guid
AND [ExamID] = '{1}') IS NULL)
BEGIN
	DECLARE @_table table ([ExpertTRID] int);
	INSERT INTO [aex_Experts] 
	([ExpertID], [SurName], [Name], [SecondName], [DocumentSeries], [DocumentNumber], [Password], [EnableUser], [ThirdCheck])
	OUTPUT inserted.[ExpertTRID] 
	INTO @_table
	VALUES(@_guid, @surname, @name, @secondName, @documentSeries, @documentNumber, '{0}', 1, '{2}')

	DECLARE @_expertTRID int SET @_expertTRID = (SELECT TOP 1 [ExpertTRID] FROM @_table);
	UPDATE [aex_Experts] 
	SET [Login] = @_expertTRID
	WHERE [ExpertTRID] = @_expertTRID

	INSERT INTO [aex_ExpertExams] ([ExpertID], [ExamID])
	VALUES(@_guid, '{1}')
	SELECT 1 as [flag]
END
 ELSE SELECT 0 as [flag]", rndPassword, Project.ExamID, ExpertTR.ThirdCheck, ExpertTR.GUID);

                // The AEX script uses the expert's own GUID, which is replaced by newid() when it
                // equals the zero-cast sentinel. Duplicates are detected by ExpertID and exam, not
                // by ExpertTRID. The insert leaves out ExpertTRID, captures the value the server
                // produced through OUTPUT into @_table, and then sets Login to that number.
                // ThirdCheck is formatted as True or False, which SQL Server converts to a bit.
                cmd.CommandText = sqlCommand;
                // The personal fields used by both scripts are sent as parameters, with null sent
                // as an empty string.
                cmd.Parameters.AddWithValue("@surname", ExpertTR.Surname ?? "");
                cmd.Parameters.AddWithValue("@name", ExpertTR.Name ?? "");
                cmd.Parameters.AddWithValue("@secondName", ExpertTR.Secondname ?? "");
                cmd.Parameters.AddWithValue("@documentSeries", ExpertTR.DocumentSeries ?? "");
                cmd.Parameters.AddWithValue("@documentNumber", ExpertTR.DocumentNumber ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // Each script selects one flag row in either branch, so the single Read finds it.
                // "1" means a new registration and "0" means the expert was already linked to this
                // exam.
                dr.Read();
                if (dr["flag"].ToString() == "1")
                    flag = true;
                dr.Close();
                cmd.Dispose();
            }
            return flag;
        }

        /// <summary>
        /// Метод извлекает критерии по типу и предмету
        /// </summary>
        /// <param name="testTypeCode">Тип экзамена</param>
        /// <param name="subjectCode">Предмет</param>
        /// <returns>Коллекция объектов Criterion</returns>
        public IList<Criterion> GetCriteria(int testTypeCode, int subjectCode)
        {
            // Returns null, not an empty list, when no criteria match. Callers that count the
            // result count null as none.
            IList<Criterion> crityria = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Reads the criteria for one test type and subject, ordered by Number, which
                // becomes ColumnNumber. Callers count only criteria whose Value1Top or
                // Value2Bottom is non-empty. Example: rows numbered 1 to 6, where the sixth has
                // both values empty, give a criteria count of 5.
                cmd.CommandText = string.Format(@"
SELECT [TestTypeCode]
	  ,[PrimarySubjectCodeId]
      ,[Number]
      ,[Value1]
      ,[Value2]
FROM [aex_Criteria]
WHERE [TestTypeCode] = {0} AND [PrimarySubjectCodeId] = {1}
ORDER BY [PrimarySubjectCodeId], [Number]", testTypeCode, subjectCode);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    crityria = new List<Criterion>();
                    while (dr.Read())
                        crityria.Add(new Criterion()
                        {
                            TestTypeCode = int.Parse(dr["TestTypeCode"].ToString()),
                            PrimarySubjectCodeId = int.Parse(dr["PrimarySubjectCodeId"].ToString()),
                            ColumnNumber = int.Parse(dr["Number"].ToString()),
                            Value1Top = dr["Value1"].ToString(),
                            Value2Bottom = dr["Value2"].ToString()
                        });
                }
                dr.Close();
                cmd.Dispose();
            }

            return crityria;
        }

        /// <summary>
        /// Закрывает все активные сессии, открытые под учетной записью пользователя на этом компьютере
        /// </summary>
        /// <param name="exam">Проект</param>
        /// <param name="user">Пользователь</param>
        /// <param name="stationID">Идентификатор роли (пункт обработки)</param>
        /// <param name="taskId">Идентификатор задачи станции (вкладки)</param>
        public void FinishUserSessionByExam(IExam exam, IUser user, int stationID, EnumCollections.StationTask taskId)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Closes open sessions (Condition 0) by setting Condition to 1 and EndDate to the
                // server time. All five keys must match, and the computer name is
                // Environment.MachineName of this process, so sessions the same user opened on
                // another machine stay open. The ids and the enum value are formatted into the
                // text; the machine name goes inside quotes.
                cmd.CommandText = string.Format(@"
DECLARE @_examID as uniqueidentifier SET @_examID =  '{0}'
DECLARE @_userID as uniqueidentifier SET @_userID =  '{1}'
DECLARE @_stationID as int SET @_stationID =  {2}
DECLARE @_computerName as varchar(254) SET @_computerName = '{3}'
DECLARE @_taskID as int SET @_taskID =  {4}

UPDATE [ais_Sessions]
SET [Condition] = 1,
[EndDate] = GETDATE()
WHERE [ExamID] = @_examID
AND [UserID] = @_userID
AND [StationID] = @_stationID
AND [ComputerName] = @_computerName
AND [TaskID] = @_taskID
AND [Condition] = 0", exam.ExamID, user.GUID, stationID, Environment.MachineName, (int)taskId);

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Закрывает все активные сессии на станции
        /// </summary>
        /// <param name="user">ИД пользователя</param>
        /// <param name="stationID">ИД станции</param>
        /// <param name="machineName">Имя компьютера</param>
        /// <param name="taskId">ИД задачи станции</param>
        public void FinishUserSessionsByStation(Guid user, int stationID, string machineName, EnumCollections.StationTask taskId)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Same closing rule as FinishUserSessionByExam, but across every exam and for a
                // computer name supplied by the caller, so it can close sessions left on another
                // machine. The name is sent as @computerName, with null becoming an empty string,
                // and copied into a varchar(254) variable, which cuts off anything longer.
                cmd.CommandText = string.Format(@"
DECLARE @_userID as uniqueidentifier SET @_userID =  '{0}'
DECLARE @_stationID as int SET @_stationID =  {1}
DECLARE @_computerName as varchar(254) SET @_computerName = @computerName
DECLARE @_taskID as int SET @_taskID =  {2}

UPDATE [ais_Sessions]
SET [Condition] = 1,
[EndDate] = GETDATE()
WHERE [UserID] = @_userID
AND [StationID] = @_stationID
AND [ComputerName] = @_computerName
AND [TaskID] = @_taskID
AND [Condition] = 0", user, stationID, (int)taskId);
                cmd.Parameters.AddWithValue("@computerName", machineName ?? "");

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Закрывает все активные сессии на станции для конкретной роли
        /// </summary>
        /// <param name="exam">Проект</param>
        /// <param name="stationID">Идентификатор роли (пункт обработки)</param>
        /// <param name="taskId">Идентификатор задачи станции (вкладки)</param>
        public void FinishAllSessionsByTaskId(IExam exam, int stationID, EnumCollections.StationTask taskId)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Has no user or computer filter. Every open session of the exam on this station
                // and task is closed, whoever owns it.
                cmd.CommandText = string.Format(@"
DECLARE @_examID as uniqueidentifier SET @_examID =  '{0}'
DECLARE @_stationID as int SET @_stationID =  {1}
DECLARE @_taskID as int SET @_taskID =  {2}

UPDATE [ais_Sessions]
SET [Condition] = 1,
[EndDate] = GETDATE()
WHERE [ExamID] = @_examID
AND [StationID] = @_stationID
AND [TaskID] = @_taskID
AND [Condition] = 0", exam.ExamID, stationID, (int)taskId);

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }

        }

        /// <summary>
        /// Добавляет новую активную сессию для текущего пользователя, запущенную в записанном контексте
        /// </summary>
        /// <param name="exam">Проект</param>
        /// <param name="user">Пользователь</param>
        /// <param name="stationID">Идентификатор роли (пункт обработки)</param>
        /// <param name="taskId">Идентификатор задачи станции (вкладки)</param>
        public void AddSession(IExam exam, IUser user, int stationID, EnumCollections.StationTask taskId)
        {
            // Closing first keeps this user from holding two open rows for the same exam, station,
            // machine and task after the insert. The close and the insert use separate
            // connections, with no transaction between them.
            FinishUserSessionByExam(exam, user, stationID, taskId);

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Inserts the new session as open (Condition 0). It uses the same five key values
                // that FinishUserSessionByExam and CheckSession match on, with the computer name
                // taken from Environment.MachineName.
                cmd.CommandText = string.Format(@"
DECLARE @_examID as uniqueidentifier SET @_examID =  '{0}'
DECLARE @_userID as uniqueidentifier SET @_userID =  '{1}'
DECLARE @_stationID as int SET @_stationID =  {2}
DECLARE @_computerName as varchar(254) SET @_computerName = '{3}'
DECLARE @_taskID as int SET @_taskID =  {4}

INSERT INTO [ais_Sessions]([ExamID],[UserID],[StationID],[ComputerName],[TaskID],[Condition])
VALUES (@_examID, @_userID, @_stationID, @_computerName, @_taskID, 0)", exam.ExamID, user.GUID, stationID, Environment.MachineName, (int)taskId);

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Проверяет наличие активной сессии пользователя, запущенной в записанном контексте
        /// </summary>
        /// <param name="exam">Проект</param>
        /// <param name="user">Пользователь</param>
        /// <param name="stationID">Идентификатор роли (пункт обработки)</param>
        /// <param name="taskId">Идентификатор задачи станции (вкладки)</param>
        /// <returns>True/False</returns>
        public bool CheckSession(IExam exam, IUser user, int stationID, EnumCollections.StationTask taskId)
        {
            bool retVal = false;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Returns true when at least one open session matches all five values. Only the
                // presence of rows is tested; the IDs are not read. Because the machine name comes
                // from this process, a session opened on another computer counts as absent.
                cmd.CommandText = string.Format(@"
DECLARE @_examID as uniqueidentifier SET @_examID = '{0}'
DECLARE @_userID as uniqueidentifier SET @_userID = '{1}'
DECLARE @_stationID as int SET @_stationID = {2}
DECLARE @_computerName as varchar(254) SET @_computerName = '{3}'
DECLARE @_taskID as int SET @_taskID = {4}

SELECT ID FROM [ais_Sessions]
WHERE [ExamID] = @_examID
AND [UserID] = @_userID
AND [StationID] = @_stationID
AND [ComputerName] = @_computerName
AND [TaskID] = @_taskID
AND [Condition] = 0", exam.ExamID, user.GUID, stationID, Environment.MachineName, (int)taskId);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    retVal = true;
                dr.Close();
                cmd.Dispose();
            }

            return retVal;
        }

        /// <summary>
        /// Извлекает активные сессии станции в рамках проекта
        /// </summary>
        /// <param name="exam">проект</param>
        /// <param name="stationID">Идентификатор роли (пункт обработки)</param>
        /// <returns>Коллекция</returns>
        public IList<IUserSession> GetStationSessions(IExam exam, int stationID)
        {
            IList<IUserSession> Sessions = new List<IUserSession>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Lists the open sessions of every user on the station for this exam, joined to
                // usr_Users for the login. A session whose user has no usr_Users row is dropped by
                // the inner join. CreateDate is converted to nvarchar with style 20, the
                // yyyy-mm-dd hh:mi:ss form, before DateTimeConverter.Convert parses it.
                cmd.CommandText = string.Format(@"
DECLARE @_examID as uniqueidentifier SET @_examID = '{0}'
DECLARE @_stationID as int SET @_stationID = {1}

SELECT [ID]
,[ExamID]
,[U].[GUIDUsers]
,[ComputerName]
,[U].[Login]
,[TaskId]
,CONVERT(nvarchar, [CreateDate], 20) as [CreateDate]
FROM [ais_Sessions] as S join [usr_Users] as U
ON S.UserID = U.GUIDUsers
WHERE [ExamID] = @_examID
AND [StationID] = @_stationID
AND [Condition] = 0", exam.ExamID, stationID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    while (dr.Read())
                        Sessions.Add(new UserSession
                        {
                            StationId = stationID,
                            Id = int.Parse(dr["ID"].ToString()),
                            ComputerName = dr["ComputerName"].ToString(),
                            Login = dr["Login"].ToString(),
                            ExamId = Guid.Parse(dr["ExamID"].ToString()),
                            UserId = Guid.Parse(dr["GUIDUsers"].ToString()),
                            TaskId = int.Parse(dr["TaskId"].ToString()),
                            CreateDate = DateTimeConverter.Convert(dr["CreateDate"].ToString())
                        });
                dr.Close();
                cmd.Dispose();
            }

            return Sessions;
        }

        /// <summary>
        /// Извлекает коллекцию протоколов работ, записи оценивания, данные в таблице витрине с учетом условий их фильтрации
        /// </summary>
        /// <param name="testTypeCode">Тип экзамена</param>
        /// <param name="Exam">Проект</param>
        /// <returns>Протоколы с заполненными показателями оценивания</returns>
        public IList<IProtocolExtension> GetProtocolsStringsAndMarks(int testTypeCode, IExamExtension Exam)
        {
            // The new list replaces Exam.Protocols on the passed object, so this call discards any
            // protocols loaded before, even when the query then returns nothing. The same list is
            // returned.
            Exam.Protocols = new List<IProtocolExtension>();
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Reads every protocol of the exam together with its expert. The LEFT JOIN adds
                // the protocol's open event (Condition 0). With no open event, the concatenated
                // Property is NULL under the default concatenation setting and reads as an empty
                // string.
                cmd.CommandText = string.Format(@"
SELECT [E].[ExpertID]
,[E].[ExpertTRID]
,[E].[SurName]
,[E].[Name]
,[E].[DocumentSeries]
,[E].[DocumentNumber]
,[E].[SecondName]
,[P].[ID]
,CONVERT(nvarchar, [P].[BeginDate], 20) as [BeginDate]
,CONVERT(nvarchar, [P].[EndDate], 20) as [EndDate]
,[P].[Condition]
,[P].[IsThird]
,[P].[IsAnnulled]
,[P].[IsRemote]
,[P].[Reserve1]
,[P].[Reserve2]
,[EV].EventTitle + '. ' + [EV].Description1 + '. ' + [EV].Description2 as [Property]
FROM [aex_Protocols] as [P] 
JOIN [aex_ExpertExams] as [EE] ON [P].[ExpertID] = [EE].[ExpertID]
AND [P].[ExamID] = '{0}' 
JOIN [aex_Experts] as [E] ON [EE].[ExpertID] = [E].[ExpertID] 
LEFT JOIN [aex_Events] as [EV] ON P.ID = EV.ProtocolID AND EV.Condition = 0
ORDER BY [P].[ID]", Exam.ExamGiaManager.ExamGia.ExamID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    ProtocolExtension protocolExtention;
                    while (dr.Read())
                    {
                        // A ProtocolExtension is built for each row with the exam's subject code.
                        // Its ExpertGia and ProtocolGia objects are then filled field by field.
                        protocolExtention = new ProtocolExtension(Exam.ExamGiaManager.ExamGia.SubjectCode);

                        protocolExtention.ExpertGia.GUID = Guid.Parse(dr["ExpertID"].ToString());
                        protocolExtention.ExpertGia.ExpertTRID = int.Parse(dr["ExpertTRID"].ToString());
                        protocolExtention.ExpertGia.Surname = dr["SurName"].ToString();
                        protocolExtention.ExpertGia.Name = dr["Name"].ToString();
                        protocolExtention.ExpertGia.Secondname = dr["SecondName"].ToString();
                        protocolExtention.ExpertGia.DocumentSeries = dr["DocumentSeries"].ToString();
                        protocolExtention.ExpertGia.DocumentNumber = dr["DocumentNumber"].ToString();

                        protocolExtention.ProtocolGia.ProtocolID = int.Parse(dr["ID"].ToString());
                        // BeginDate and EndDate arrive as style-20 text and go through
                        // DateTimeConverter.Convert. IsThird, IsAnnulled and IsRemote need True or
                        // False text for bool.Parse. Reserve1 and Reserve2 are stored as the
                        // protocol's user and computer name.
                        protocolExtention.ProtocolGia.TRBeginTime = DateTimeConverter.Convert(dr["BeginDate"].ToString());
                        protocolExtention.ProtocolGia.TREndTime = DateTimeConverter.Convert(dr["EndDate"].ToString());
                        protocolExtention.ProtocolGia.Condition = int.Parse(dr["Condition"].ToString());
                        protocolExtention.ProtocolGia.ThirdCheck = bool.Parse(dr["IsThird"].ToString());
                        protocolExtention.ProtocolGia.IsAnnulled = bool.Parse(dr["IsAnnulled"].ToString());
                        protocolExtention.ProtocolGia.Remote = bool.Parse(dr["IsRemote"].ToString());
                        protocolExtention.ProtocolGia.User = dr["Reserve1"].ToString();
                        protocolExtention.ProtocolGia.ComputerName = dr["Reserve2"].ToString();
                        protocolExtention.ProtocolGia.Property = dr["Property"].ToString();
                        // Each protocol row triggers three more queries, each on its own
                        // connection, while this reader is still open: the protocol's strings, the
                        // exam's criteria (the same for every protocol) and the protocol's marks.
                        // The number of round trips therefore grows with the number of protocols.
                        protocolExtention.ProtocolGia.ProtocolStrings = GetProtocolStrings(protocolExtention.ProtocolGia.ProtocolID);
                        protocolExtention.ProtocolGia.Criteria = GetCriteria(testTypeCode, Exam.ExamGiaManager.ExamGia.SubjectCode);

                        protocolExtention.Marks = GetProtocolMarks(protocolExtention.ProtocolGia.ProtocolID,
                                                                          protocolExtention.ProtocolGia.Criteria,
                                                                          Exam.ExamGiaManager.ExamGia.SubjectCode);
                        // GetProtocolMarks returns null when no string of the protocol has a mark
                        // row. In that case the strings keep whatever ExpertMarks they were
                        // created with.
                        if (protocolExtention.Marks != null)
                        {
                            // Marks are matched to strings by position. The counter starts at 1
                            // and rises once per string, and the strings come ordered by
                            // RowNumber, so the n-th string gets the marks whose RowNumber is n.
                            // Example: stored rows 1, 2, 3 pair up exactly, but stored rows 1, 3,
                            // 4 would make the second string look for row 2 and find nothing. Cast
                            // requires every mark to be an ExpertMark, which is what
                            // GetProtocolMarks creates.
                            int row = 1;
                            foreach (IProtocolString ps in protocolExtention.ProtocolGia.ProtocolStrings)
                            {
                                ps.ExpertMarks = protocolExtention.Marks
                                                    .Where(x => x.RowNumber == row)
                                                    .OrderBy(x => x.ColumnNumber)
                                                    .Cast<ExpertMark>().ToList();
                                row++;
                            }
                        }

                        Exam.Protocols.Add(protocolExtention);
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
                SqlConn.Close();
            }

            return Exam.Protocols;
        }

        /// <summary>
        /// Создает коллекцию значений для заданного протокола
        /// </summary>
        /// <param name="protocolID">Идентификатор протокола</param>
        /// <param name="criteries">Количество критериев оценивания</param>
        /// <param name="subjectCode">Код предмета</param>
        /// <returns>Коллекция объектов ExpertMark</returns>
        public List<IExpertMark> GetProtocolMarks(int protocolID, IList<Criterion> criteries, int subjectCode)
        {
            // Null, not empty, when the protocol has no string with a mark row. Callers test for
            // null before distributing marks.
            List<IExpertMark> expertMarks = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Uses an inner join, so strings whose MarkID is NULL are left out. Rows come
                // ordered by RowNumber.
                cmd.CommandText = string.Format(@"
SELECT M.[ID]
,PS.[RowNumber]
,PS.[TaskID]
,[C1],[C2],[C3],[C4],[C5],[C6],[C7],[C8],[C9],[C10],[C11]
,[C12],[C13],[C14],[C15],[C16],[C17],[C18],[C19],[C20]
FROM [aex_ProtocolStrings] as PS JOIN [aex_Marks] as M
ON PS.MarkID = M.ID
WHERE PS.ProtocolID = {0}
ORDER BY PS.[RowNumber]", protocolID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    // Only criteria with a top or bottom value are counted. A null criteria list
                    // gives 0; each row then adds no marks, while the list is still created empty.
                    int criteriaCount = criteries?.Count(x => !string.IsNullOrEmpty(x.Value1Top) || !string.IsNullOrEmpty(x.Value2Bottom)) ?? 0;

                    expertMarks = new List<IExpertMark>();
                    while (dr.Read())
                    {
                        // All twenty columns are copied as text, with NULL or empty turned into
                        // "X", before the criteria count decides which of them become marks.
                        string[] marks = new string[20];
                        int rowNumber = int.Parse(dr["RowNumber"].ToString());

                        marks[0] = string.IsNullOrEmpty(dr["C1"].ToString()) ? "X" : dr["C1"].ToString();
                        marks[1] = string.IsNullOrEmpty(dr["C2"].ToString()) ? "X" : dr["C2"].ToString();
                        marks[2] = string.IsNullOrEmpty(dr["C3"].ToString()) ? "X" : dr["C3"].ToString();
                        marks[3] = string.IsNullOrEmpty(dr["C4"].ToString()) ? "X" : dr["C4"].ToString();
                        marks[4] = string.IsNullOrEmpty(dr["C5"].ToString()) ? "X" : dr["C5"].ToString();
                        marks[5] = string.IsNullOrEmpty(dr["C6"].ToString()) ? "X" : dr["C6"].ToString();
                        marks[6] = string.IsNullOrEmpty(dr["C7"].ToString()) ? "X" : dr["C7"].ToString();
                        marks[7] = string.IsNullOrEmpty(dr["C8"].ToString()) ? "X" : dr["C8"].ToString();
                        marks[8] = string.IsNullOrEmpty(dr["C9"].ToString()) ? "X" : dr["C9"].ToString();
                        marks[9] = string.IsNullOrEmpty(dr["C10"].ToString()) ? "X" : dr["C10"].ToString();
                        marks[10] = string.IsNullOrEmpty(dr["C11"].ToString()) ? "X" : dr["C11"].ToString();
                        marks[11] = string.IsNullOrEmpty(dr["C12"].ToString()) ? "X" : dr["C12"].ToString();
                        marks[12] = string.IsNullOrEmpty(dr["C13"].ToString()) ? "X" : dr["C13"].ToString();
                        marks[13] = string.IsNullOrEmpty(dr["C14"].ToString()) ? "X" : dr["C14"].ToString();
                        marks[14] = string.IsNullOrEmpty(dr["C15"].ToString()) ? "X" : dr["C15"].ToString();
                        marks[15] = string.IsNullOrEmpty(dr["C16"].ToString()) ? "X" : dr["C16"].ToString();
                        marks[16] = string.IsNullOrEmpty(dr["C17"].ToString()) ? "X" : dr["C17"].ToString();
                        marks[17] = string.IsNullOrEmpty(dr["C18"].ToString()) ? "X" : dr["C18"].ToString();
                        marks[18] = string.IsNullOrEmpty(dr["C19"].ToString()) ? "X" : dr["C19"].ToString();
                        marks[19] = string.IsNullOrEmpty(dr["C20"].ToString()) ? "X" : dr["C20"].ToString();

                        // For most subjects, criterion i takes column C(i+1). For subjects where
                        // DefineTechnology.IsIkt is true, the fourth and fifth criteria take C19
                        // and C20 and keep column numbers 19 and 20. Example with five criteria:
                        // an IKT subject yields columns 1, 2, 3, 19 and 20 from C1, C2, C3, C19
                        // and C20; any other subject yields columns 1 to 5 from C1 to C5.
                        for (int i = 0; i < criteriaCount; i++)
                        {
                            if (DefineTechnology.IsIkt(subjectCode))
                            {
                                switch (i)
                                {
                                    case 3:
                                        expertMarks.Add(new ExpertMark()
                                        {
                                            RowNumber = rowNumber,
                                            ColumnNumber = 19,
                                            Mark = marks[18]
                                        });
                                        break;
                                    case 4:
                                        expertMarks.Add(new ExpertMark()
                                        {
                                            RowNumber = rowNumber,
                                            ColumnNumber = 20,
                                            Mark = marks[19]
                                        });
                                        break;
                                    default:
                                        expertMarks.Add(new ExpertMark()
                                        {
                                            RowNumber = rowNumber,
                                            ColumnNumber = i + 1,
                                            Mark = marks[i]
                                        });
                                        break;
                                }
                            }
                            else
                                expertMarks.Add(new ExpertMark()
                                {
                                    RowNumber = rowNumber,
                                    ColumnNumber = i + 1,
                                    Mark = marks[i]
                                });
                        }

                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return expertMarks;
        }

        /// <summary>
        /// Pairs the marks of one KIM from protocols with IsThird = 0 with the names of the experts
        /// who gave them. GetTaskMarks is called with check type 0.
        /// </summary>
        public List<ExpertAndMarks> GetExpertsAndMarks(int testTypeCode, string KimNumber, int checkType, int subjectCode)
        {
            List<ExpertAndMarks> res = new List<ExpertAndMarks>();
            IList<Criterion> criteria = GetCriteria(testTypeCode, subjectCode);
            // GetCriteria returns null when no criteria exist for the subject; that counts as none.
            int CriteriaCount = criteria?.Count(x => !string.IsNullOrEmpty(x.Value1Top) || !string.IsNullOrEmpty(x.Value2Bottom)) ?? 0;

            List<string> experts = null;
            // GetTaskMarks adds expert names in the same order as the mark rows, so index k in
            // both lists belongs to the same protocol.
            List<int[]> marks = GetTaskMarks(CriteriaCount, KimNumber, 0, subjectCode, out experts);

            if (marks == null)
                return res;

            // Exactly two rows of marks and two names are required. One, three or more rows also
            // give an empty result. Example: a KIM marked by two experts returns two entries,
            // while a KIM still waiting for its second expert returns none.
            if(marks.Count == 2 && experts.Count == 2)
            {
                res.Add(new ExpertAndMarks()
                {
                    ExpertFIO = experts[0],
                    Marks = marks[0]
                });
                res.Add(new ExpertAndMarks()
                {
                    ExpertFIO = experts[1],
                    Marks = marks[1]
                });
            }

            return res;
        }

        /// <summary>
        /// Returns the mark rows for one KIM as int arrays of length criteriaCount. The experts'
        /// full names are placed in the out list at the same index as their marks.
        /// </summary>
        public List<int[]> GetTaskMarks(int criteriaCount, string KimNumber, int checkType, int subjectCode, out List<string> experts)
        {
            // Null when the KIM has no matching rows, while experts is still an empty list, so
            // callers test marksList before indexing either list.
            List<int[]> marksList = null;
            experts = new List<string>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Rows must come from a string and a protocol that are both not annulled, both
                // with IsThird equal to checkType, in a protocol with Condition 2. The KIM number
                // is compared with PS.TaskID as the @kimNumber parameter, without the underscore
                // removal used by the appeal and task lookups. FIO joins surname, name and second
                // name with spaces, and a NULL part makes the whole FIO NULL under the default
                // setting.
                cmd.CommandText = string.Format(@"
DECLARE @_checkType smallint SET @_checkType = {0};

SELECT M.[ID]
,PS.[RowNumber]
,PS.[TaskID]
,(E.SurName + ' ' + E.[Name] + ' ' + E.SecondName) as [FIO]
,[C1],[C2],[C3],[C4],[C5],[C6],[C7],[C8],[C9],[C10],[C11]
,[C12],[C13],[C14],[C15],[C16],[C17],[C18],[C19],[C20]
FROM [aex_ProtocolStrings] as PS JOIN [aex_Marks] as M
ON PS.MarkID = M.ID AND [PS].[IsAnnulled] = 0 AND [PS].IsThird = @_checkType JOIN [aex_Protocols] as P
ON PS.ProtocolID = P.ID AND [P].[IsAnnulled] = 0 AND [P].IsThird = @_checkType AND [P].Condition = 2
JOIN [aex_Experts] as E ON P.ExpertID = E.ExpertID
WHERE PS.[TaskID] = @kimNumber
ORDER BY PS.[RowNumber]", checkType);
                cmd.Parameters.AddWithValue("@kimNumber", KimNumber ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    marksList = new List<int[]>();
                    while (dr.Read())
                    {
                        experts.Add(dr["FIO"].ToString());
                        // Empty or NULL cells become -1. Any other value must parse as an int, or
                        // int.Parse throws and the whole call fails.
                        int[] marks = new int[20];

                        marks[0] = string.IsNullOrEmpty(dr["C1"].ToString()) ? -1 : int.Parse(dr["C1"].ToString());
                        marks[1] = string.IsNullOrEmpty(dr["C2"].ToString()) ? -1 : int.Parse(dr["C2"].ToString());
                        marks[2] = string.IsNullOrEmpty(dr["C3"].ToString()) ? -1 : int.Parse(dr["C3"].ToString());
                        marks[3] = string.IsNullOrEmpty(dr["C4"].ToString()) ? -1 : int.Parse(dr["C4"].ToString());
                        marks[4] = string.IsNullOrEmpty(dr["C5"].ToString()) ? -1 : int.Parse(dr["C5"].ToString());
                        marks[5] = string.IsNullOrEmpty(dr["C6"].ToString()) ? -1 : int.Parse(dr["C6"].ToString());
                        marks[6] = string.IsNullOrEmpty(dr["C7"].ToString()) ? -1 : int.Parse(dr["C7"].ToString());
                        marks[7] = string.IsNullOrEmpty(dr["C8"].ToString()) ? -1 : int.Parse(dr["C8"].ToString());
                        marks[8] = string.IsNullOrEmpty(dr["C9"].ToString()) ? -1 : int.Parse(dr["C9"].ToString());
                        marks[9] = string.IsNullOrEmpty(dr["C10"].ToString()) ? -1 : int.Parse(dr["C10"].ToString());
                        marks[10] = string.IsNullOrEmpty(dr["C11"].ToString()) ? -1 : int.Parse(dr["C11"].ToString());
                        marks[11] = string.IsNullOrEmpty(dr["C12"].ToString()) ? -1 : int.Parse(dr["C12"].ToString());
                        marks[12] = string.IsNullOrEmpty(dr["C13"].ToString()) ? -1 : int.Parse(dr["C13"].ToString());
                        marks[13] = string.IsNullOrEmpty(dr["C14"].ToString()) ? -1 : int.Parse(dr["C14"].ToString());
                        marks[14] = string.IsNullOrEmpty(dr["C15"].ToString()) ? -1 : int.Parse(dr["C15"].ToString());
                        marks[15] = string.IsNullOrEmpty(dr["C16"].ToString()) ? -1 : int.Parse(dr["C16"].ToString());
                        marks[16] = string.IsNullOrEmpty(dr["C17"].ToString()) ? -1 : int.Parse(dr["C17"].ToString());
                        marks[17] = string.IsNullOrEmpty(dr["C18"].ToString()) ? -1 : int.Parse(dr["C18"].ToString());
                        marks[18] = string.IsNullOrEmpty(dr["C19"].ToString()) ? -1 : int.Parse(dr["C19"].ToString());
                        marks[19] = string.IsNullOrEmpty(dr["C20"].ToString()) ? -1 : int.Parse(dr["C20"].ToString());

                        // Uses the same criterion-to-column mapping as GetProtocolMarks. Example:
                        // a non-IKT subject with three criteria and C1 = 2, C2 NULL, C3 = 1 gives
                        // {2, -1, 1}. An IKT subject with five criteria and C19 = 3, C20 = 0 gives
                        // an array ending in 3, 0.
                        int[] marks2 = new int[criteriaCount];

                        for (int i = 0; i < criteriaCount; i++)
                        {
                            if (DefineTechnology.IsIkt(subjectCode))
                            {
                                switch (i)
                                {
                                    case 3:
                                        marks2[i] = marks[18];
                                        break;
                                    case 4:
                                        marks2[i] = marks[19];
                                        break;
                                    default:
                                        marks2[i] = marks[i];
                                        break;
                                }
                            }
                            else
                                marks2[i] = marks[i];
                        }

                        marksList.Add(marks2);
                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return marksList;
        }

        /// <summary>
        /// Извлечь короткие ответы задания по идентификатору задания
        /// </summary>
        /// <param name="taskID">Уникальный идентификатор записи</param>
        /// <returns>Коллекция заданий ShortAnswer</returns>
        public List<ShortAnswer> GetTaskShotAnswers(int taskID)
        {
            List<ShortAnswer> shortAnswers = new List<ShortAnswer>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Reads the short answers recorded for one StationExamTasksID, in Position order.
                // The int taskID is formatted into a T-SQL int variable.
                cmd.CommandText = string.Format(@"
DECLARE @_TaskID int SET @_TaskID = {0};
SELECT [ID]
,[StationExamTasksID]
,[Position]
,[Value]
,[CreateDate]
,[Exported]
,[ExportedDate]
FROM [rbd_Answers]
WHERE [StationExamTasksID] = @_TaskID
ORDER BY [Position]", taskID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // ID, StationExamTasksID, Position and Exported must all be numeric,
                        // because each goes through int.Parse.
                        shortAnswers.Add(new ShortAnswer
                        {
                            Id = int.Parse(dr["ID"].ToString()),
                            TaskId = int.Parse(dr["StationExamTasksID"].ToString()),
                            Position = int.Parse(dr["Position"].ToString()),
                            Exported = int.Parse(dr["Exported"].ToString()),
                            Value = dr["Value"].ToString()
                        });
                    }
                }

                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return shortAnswers;
        }

        /// <summary>
        /// Извлечь информацию об экспертах, проверявших работы для формирования апелляции.
        /// </summary>
        /// <param name="criteriaCount">Количество критериев</param>
        /// <param name="KimNumber">Номер КИМ</param>
        /// <param name="subjectCode">Код предмета</param>
        /// <returns>Коллекция объектов ExpertProtocol</returns>
        public List<ExpertProtocol> GetExpertProtocolsForAppeals(int criteriaCount, string KimNumber, int subjectCode)
        {
            List<ExpertProtocol> expertProtocols = new List<ExpertProtocol>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // The KIM number is sent as @kimNumber and assigned to an int variable, so it has
                // to be numeric text such as "12345678", or the batch fails. Stored TaskID values
                // have their underscores removed and are compared as numbers, so "1234_5678"
                // matches 12345678. Only non-deleted tasks with non-annulled strings and protocols
                // count, in any protocol condition. Rows with IsThird = 0 come before third
                // checks, then sorted by expert name.
                cmd.CommandText = string.Format(@"
DECLARE @_TaskID int SET @_TaskID = @kimNumber;

SELECT SE.[TaskID]
,P.[ID]
,P.[IsThird]
,E.[SurName]
,E.[Name]
,E.[SecondName]
,E.[DocumentSeries]
,E.[DocumentNumber]
,[C1],[C2],[C3],[C4],[C5],[C6],[C7],[C8],[C9],[C10],[C11]
,[C12],[C13],[C14],[C15],[C16],[C17],[C18],[C19],[C20]
FROM [rbd_StationExamTasks] as SE
JOIN [aex_ProtocolStrings] as PS ON SE.[TaskID] = PS.[TaskID] AND PS.[IsAnnulled] = 0
JOIN [aex_Protocols] as P ON PS.[ProtocolID] = P.ID AND P.[IsAnnulled] = 0
JOIN [aex_Marks] as M ON PS.[MarkID] = M.ID
JOIN [aex_Experts] as E ON P.[ExpertID] = E.[ExpertID]
WHERE REPLACE(SE.[TaskID], '_', '') = @_taskID AND SE.[DeleteType] = 0
ORDER BY P.[IsThird],E.[SurName],E.[Name],E.[SecondName]");
                cmd.Parameters.AddWithValue("@kimNumber", KimNumber ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        ExpertProtocol ep = new ExpertProtocol();

                        ep.TaskID = dr["TaskID"].ToString();
                        ep.ProtocolID = int.Parse(dr["ID"].ToString());
                        ep.IsThird = bool.Parse(dr["IsThird"].ToString());
                        ep.SurName = dr["SurName"].ToString();
                        ep.Name = dr["Name"].ToString();
                        ep.SecondName = dr["SecondName"].ToString();
                        ep.DocumentSeries = dr["DocumentSeries"].ToString();
                        ep.DocumentNumber = dr["DocumentNumber"].ToString();

                        // Cells become text, with NULL or empty shown as "X", as in
                        // GetProtocolMarks.
                        string[] marks = new string[20];

                        marks[0] = string.IsNullOrEmpty(dr["C1"].ToString()) ? "X" : dr["C1"].ToString();
                        marks[1] = string.IsNullOrEmpty(dr["C2"].ToString()) ? "X" : dr["C2"].ToString();
                        marks[2] = string.IsNullOrEmpty(dr["C3"].ToString()) ? "X" : dr["C3"].ToString();
                        marks[3] = string.IsNullOrEmpty(dr["C4"].ToString()) ? "X" : dr["C4"].ToString();
                        marks[4] = string.IsNullOrEmpty(dr["C5"].ToString()) ? "X" : dr["C5"].ToString();
                        marks[5] = string.IsNullOrEmpty(dr["C6"].ToString()) ? "X" : dr["C6"].ToString();
                        marks[6] = string.IsNullOrEmpty(dr["C7"].ToString()) ? "X" : dr["C7"].ToString();
                        marks[7] = string.IsNullOrEmpty(dr["C8"].ToString()) ? "X" : dr["C8"].ToString();
                        marks[8] = string.IsNullOrEmpty(dr["C9"].ToString()) ? "X" : dr["C9"].ToString();
                        marks[9] = string.IsNullOrEmpty(dr["C10"].ToString()) ? "X" : dr["C10"].ToString();
                        marks[10] = string.IsNullOrEmpty(dr["C11"].ToString()) ? "X" : dr["C11"].ToString();
                        marks[11] = string.IsNullOrEmpty(dr["C12"].ToString()) ? "X" : dr["C12"].ToString();
                        marks[12] = string.IsNullOrEmpty(dr["C13"].ToString()) ? "X" : dr["C13"].ToString();
                        marks[13] = string.IsNullOrEmpty(dr["C14"].ToString()) ? "X" : dr["C14"].ToString();
                        marks[14] = string.IsNullOrEmpty(dr["C15"].ToString()) ? "X" : dr["C15"].ToString();
                        marks[15] = string.IsNullOrEmpty(dr["C16"].ToString()) ? "X" : dr["C16"].ToString();
                        marks[16] = string.IsNullOrEmpty(dr["C17"].ToString()) ? "X" : dr["C17"].ToString();
                        marks[17] = string.IsNullOrEmpty(dr["C18"].ToString()) ? "X" : dr["C18"].ToString();
                        marks[18] = string.IsNullOrEmpty(dr["C19"].ToString()) ? "X" : dr["C19"].ToString();
                        marks[19] = string.IsNullOrEmpty(dr["C20"].ToString()) ? "X" : dr["C20"].ToString();

                        // Marks is built as a space-separated string with a trailing space, using
                        // the same IKT mapping of criteria 4 and 5 to C19 and C20. Example: a
                        // non-IKT subject with three criteria and C1 = 2, C2 NULL, C3 = 1 gives "2
                        // X 1 ". With criteriaCount 0, Marks is left as constructed.
                        for (int i = 0; i < criteriaCount; i++)
                        {
                            if (DefineTechnology.IsIkt(subjectCode))
                            {
                                switch (i)
                                {
                                    case 3:
                                        ep.Marks += string.Format("{0} ", marks[18]);
                                        break;
                                    case 4:
                                        ep.Marks += string.Format("{0} ", marks[19]);
                                        break;
                                    default:
                                        ep.Marks += string.Format("{0} ", marks[i]);
                                        break;
                                }
                            }
                            else
                                ep.Marks += string.Format("{0} ", marks[i]);
                        }

                        expertProtocols.Add(ep);
                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return expertProtocols;
        }

        /// <summary>
        /// Создает коллекцию связок критериев оценивания для заданного протокола
        /// </summary>
        /// <param name="protocolID">Идентификатор протокола</param>
        /// <returns>Коллекция объектов ProtocolString</returns>
        public IList<ProtocolString> GetProtocolStrings(int protocolID)
        {
            IList<ProtocolString> protocolStrings = new List<ProtocolString>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Reads all strings of the protocol, annulled ones included, in RowNumber order.
                // GetProtocolsStringsAndMarks relies on this order to pair strings with mark rows.
                cmd.CommandText = string.Format(@"
SELECT [PS].[ID]
,[PS].[RowNumber]
,[PS].[TaskID]
,[PS].[IsThird]
,[PS].[IsAnnulled]
,[PS].[MarkID]
FROM [aex_ProtocolStrings] as [PS]
WHERE [PS].[ProtocolID] = {0}
ORDER BY [PS].[RowNumber]", protocolID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // MarkID stays null for a string whose cell is empty.
                        // ComebackProtocolForChecking deletes only the mark rows named by these
                        // values.
                        int? markId = null;
                        if (!string.IsNullOrEmpty(dr["MarkID"].ToString()))
                            markId = int.Parse(dr["MarkID"].ToString());

                        // TaskID fills both KimNumber and Identifier, so the two hold the same
                        // text here.
                        protocolStrings.Add(new ProtocolString()
                        {
                            Id = int.Parse(dr["ID"].ToString()),
                            RowNumber = int.Parse(dr["RowNumber"].ToString()),
                            KimNumber = dr["TaskID"].ToString(),
                            Identifier = dr["TaskID"].ToString(),
                            IsThird = bool.Parse(dr["IsThird"].ToString()),
                            Annulled = bool.Parse(dr["IsAnnulled"].ToString()),
                            MarkID = markId
                        });
                    }
                }
                try { dr.Close(); } catch (Exception) { }
                cmd.Dispose();
                SqlConn.Close();
            }

            return protocolStrings;
        }

        /// <summary>
        /// Извлечь информацию о станциях сканирования и заданиях
        /// </summary>
        /// <param name="KimNumber">Номер КИМ</param>
        /// <returns>Класс Task</returns>
        public Task GetTask(string KimNumber)
        {
            Task Task = null;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Same numeric KIM rule as GetExpertProtocolsForAppeals: @kimNumber goes into an
                // int variable and is matched against TaskID with underscores removed, among tasks
                // with DeleteType 0. TOP 1 has no ORDER BY, so it returns one of the matching
                // rows. That row is joined through its station to the exam for the object server
                // data.
                cmd.CommandText = string.Format(@"
DECLARE @_TaskID int SET @_TaskID = @kimNumber;

SELECT TOP 1 S.StationID             
      ,ST.TaskID
      ,ST.BarcodeAB
	  ,ST.ExpandedCount
	  ,ST.ExpandedList
	  ,ST.IsEmpty
	  ,E.ERBDExamGlobalID 
      ,E.ObjectServer     
      ,E.ObjectServerPort
      ,[StationExamTasksID]
      ,[FileFormat]
      ,[MaskThird]
  FROM [rbd_StationExamTasks] as [ST] JOIN [rbd_Stations] as [S]
  ON [ST].StationID = [S].StationID JOIN [ais_Exams] as [E]
  ON S.ExamID = E.ExamID
  WHERE REPLACE([TaskID], '_', '') =  @_TaskID
  AND [ST].[DeleteType] = 0");
                cmd.Parameters.AddWithValue("@kimNumber", KimNumber ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    // MaskThird is nullable. An empty or NULL cell keeps it null instead of being
                    // passed to int.Parse.
                    int? maskThird = null;

                    if (!string.IsNullOrEmpty(dr["MaskThird"].ToString()))
                        maskThird = int.Parse(dr["MaskThird"].ToString());

                    // KimNumber is the TaskID with underscores removed, parsed as an int, while
                    // TaskName keeps the stored text. Example: TaskID "1234_5678" gives TaskName
                    // "1234_5678" and KimNumber 12345678.
                    Task = new Task()
                    {
                        IsExist = true,
                        ERBDExamGlobalID = int.Parse(dr["ERBDExamGlobalID"].ToString()),
                        ObjectServer = dr["ObjectServer"].ToString(),
                        ObjectServerPort = int.Parse(dr["ObjectServerPort"].ToString()),
                        TaskName = dr["TaskID"].ToString(),
                        StationID = Guid.Parse(dr["StationID"].ToString()),
                        StationExamTasks14ID = dr["StationExamTasksID"].ToString(),
                        Task14Format = dr["FileFormat"].ToString(),
                        MaskThird = maskThird,
                        BarcodeAB = dr["BarcodeAB"].ToString(),
                        ExpandedCount = int.Parse(dr["ExpandedCount"].ToString()),
                        ExpandedList = dr["ExpandedList"].ToString(),
                        IsEmpty = int.Parse(dr["IsEmpty"].ToString()),
                        KimNumber = int.Parse(dr["TaskID"].ToString().Replace("_", ""))
                    };
                }
                else
                {
                    // A missing task comes back as an object with IsExist false and the requested
                    // KIM number as TaskName, not as null, so callers check IsExist.
                    Task = new Task() { IsExist = false, TaskName = KimNumber };
                }
                dr.Close();
                cmd.Dispose();
            }

            return Task;
        }

        /// <summary>
        /// Вернуть протокол для проверки
        /// </summary>
        /// <param name="protocolExtention">Объект протокола</param>
        /// <param name="title">Заголовок события</param>
        /// <param name="description1">Описание события</param>
        /// <param name="description2">Расширенное описание события</param>
        public void ComebackProtocolForChecking(IProtocolExtension protocolExtention, string title, string description1, string description2)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // One batch returns the protocol to work: Condition becomes 0, MarkID is cleared
                // on every string, every event is closed, and a new open event carries the title
                // and both descriptions as parameters. After this batch, the database no longer
                // links the strings to their mark rows.
                cmd.CommandText = string.Format(@"
UPDATE [aex_Protocols]
SET [Condition] = 0
WHERE [ID] = {0}

UPDATE [aex_ProtocolStrings]
SET [MarkID] = null
WHERE [ProtocolID] = {0}

UPDATE [aex_Events]
SET [Condition] = 1
WHERE [ProtocolID] = {0}
                
INSERT INTO [aex_Events] ([Condition]
,[ProtocolID]
,[EventTitle]
,[Description1]
,[Description2])
VALUES(0, {0}, @title, @description1, @description2)", protocolExtention.ProtocolGia.ProtocolID);
                cmd.Parameters.AddWithValue("@title", title ?? "");
                cmd.Parameters.AddWithValue("@description1", description1 ?? "");
                cmd.Parameters.AddWithValue("@description2", description2 ?? "");

                cmd.ExecuteNonQuery();

                // The mark rows are deleted through the MarkID values still held in the passed
                // protocol strings. Once the batch above has cleared them in the database, these
                // values are the only remaining reference to those rows.
                foreach (IProtocolString ps in protocolExtention.ProtocolGia.ProtocolStrings)
                {
                    if (ps.MarkID != null)
                        DeleteMark(ps.MarkID);
                }

                // The in-memory marks are written back one cell at a time, so the previous values
                // remain in aex_TempMarks for the reopened protocol. Each DeleteMark and
                // SaveTempMark call opens its own connection, and none of these steps runs in a
                // transaction.
                foreach (IExpertMark mark in protocolExtention.Marks)
                {
                    SaveTempMark(protocolExtention.ProtocolGia.ProtocolID, mark.RowNumber, mark.ColumnNumber, mark.Mark);
                }

                cmd.Dispose();
                SqlConn.Close();
            }
        }

        /// <summary>
        /// Обновить состояние протокола
        /// </summary>
        /// <param name="protocolID">ИД протокола</param>
        /// <param name="condition">Состояние протокола</param>
        public void UpdateProtocolCondition(int protocolID, int condition)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Writes any condition value. The report queries count 0 as on check, 1 as checked
                // and waiting and 2 as processed, and ReportGetExpertTasksOnCheck leaves out 3.
                cmd.CommandText = string.Format(@"
UPDATE [aex_Protocols]
SET [Condition] = {0}
WHERE [ID] = {1}", condition, protocolID);

                cmd.ExecuteNonQuery();
                cmd.Dispose();
                SqlConn.Close();
            }
        }

        /// <summary>
        /// Удаляет запись с оценками C1-C20 из aex_Marks
        /// </summary>
        /// <param name="markID">ID записи с оценками</param>
        public void DeleteMark(int? markID)
        {
            // A null id is ignored, so callers may pass a string's MarkID without checking it
            // first.
            if (markID != null)
            {
                using (SqlConn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = SqlConn.CreateCommand();
                    SqlConn.Open();

                    // markID is a non-null int at this point, so only digits and an optional sign
                    // are formatted into the text. Deleting an id that no longer exists affects no
                    // rows.
                    cmd.CommandText = string.Format(@"
DELETE FROM [aex_Marks]
WHERE [ID] = {0}", markID);

                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    SqlConn.Close();
                }
            }
        }

        /// <summary>
        /// Извлекает информацию о событиях, произошедших в рамках проверки работы, из таблицы Events
        /// </summary>
        /// <param name="protocolID">Идентификатор протокола</param>
        /// <returns>Объект ProtocolEvent</returns>
        public ProtocolEvent GetProtocolEvent(int protocolID)
        {
            // Returned even when there is no open event, in which case Event stays as the new
            // object has it.
            ProtocolEvent protocolEvent = new ProtocolEvent();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Only open events (Condition 0) are read, and only the first returned row is
                // used.
                cmd.CommandText = string.Format(@"
SELECT [ID]
      ,[ProtocolID]
      ,[EventTitle]
      ,[Description1]
      ,[Description2]
      ,[Reserv1]
      ,[Reserv2]
      ,[Reserv3]
      ,[Condition]
      ,[CreateDate]
  FROM [aex_Events]
  WHERE [ProtocolID] = {0}
  AND [Condition] = 0", protocolID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    protocolEvent.Event = true;
                    protocolEvent.Title = dr["EventTitle"].ToString();
                    // Joins the two descriptions with a CRLF. A NULL description adds an empty
                    // string, because concatenating DBNull uses its empty ToString text.
                    protocolEvent.Description = dr["Description1"] + "\r\n" + dr["Description2"];
                }

                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return protocolEvent;
        }

        /// <summary>
        /// Сохраняет отдельную оценку эксперта. Один элемент панели записи
        /// </summary>
        /// <param name="protocolID">Идентификатор протокола</param>
        /// <param name="row">Номер строки протокола</param>
        /// <param name="col">Номер столбца (критерия)</param>
        /// <param name="mark">Значение оценки</param>
        /// <returns>Флаг сохранения 0|1</returns>
        public string SaveTempMark(int protocolID, int row, int col, string mark)
        {
            string flag = "";

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // An upsert on the open temporary mark of one cell, keyed by protocol, row and
                // column among rows with Condition 0. A missing cell is inserted and returns "0";
                // an existing one is overwritten and returns "1". The mark passes through a
                // varchar(1) variable, so only its first character is stored. A null mark is sent
                // as an empty string.
                cmd.CommandText = string.Format(@"
DECLARE @_protocolID as int SET @_protocolID = {0}
DECLARE @_row as int SET @_row = {1}
DECLARE @_col as int SET @_col = {2}
DECLARE @_mark as varchar(1) SET @_mark = @mark

IF((SELECT [ID] FROM [aex_TempMarks]
WHERE [ProtocolID] = @_protocolID
AND [RowNumber] = @_row
AND [ColumnNumber] = @_col
AND [Condition] = 0) IS NULL)
BEGIN
INSERT INTO [aex_TempMarks] ([ProtocolID],[RowNumber],[ColumnNumber],[Mark])
VALUES (@_protocolID, @_row, @_col, @_mark)
SELECT 0 as [flag]
END
ELSE
BEGIN
UPDATE [aex_TempMarks]
SET [Mark] = @_mark
WHERE [ProtocolID] = @_protocolID
AND [RowNumber] = @_row
AND [ColumnNumber] = @_col
AND [Condition] = 0
SELECT 1 as [flag]
END", protocolID, row, col);
                cmd.Parameters.AddWithValue("@mark", mark ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                // The script selects a flag in both branches, so there is a row to read.
                dr.Read();
                flag = dr["flag"].ToString();
                dr.Close();
                cmd.Dispose();
            }

            return flag;
        }

        #region Отчеты предворительный этап

        /// <summary>
        /// Создает коллекцию для печати отчета с информацией об эксперте
        /// </summary>
        /// <param name="exam">Выбранный проект</param>
        /// <returns>Коллекция ExpertWork</returns>
        public IList<ExpertWork> ReportGetExpertsWorks(IExam exam)
        {
            IList<ExpertWork> expertWorks = new List<ExpertWork>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Groups by expert over the exam's non-annulled protocols and their non-annulled
                // strings, so each count is a count of strings, not protocols. Experts with no
                // such protocol do not appear. TaskChecked counts strings in protocols with
                // Condition 1 or 2, split by IsThird into the 12 and 3 counts. TaskEmpty counts
                // strings whose mark row exists but has all twenty columns NULL.
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT P.[ExpertID]
,[SurName]
,[Name]
,[SecondName]
,COUNT(CASE WHEN P.Condition = 1 OR P.Condition = 2 THEN 1 END) as [TaskChecked]
,COUNT(CASE WHEN (P.Condition = 1 OR P.Condition = 2) AND P.IsThird = 0 THEN 1 END) as [TaskChecked12]
,COUNT(CASE WHEN (P.Condition = 1 OR P.Condition = 2) AND P.IsThird = 1 THEN 1 END) as [TaskChecked3]
,COUNT(CASE WHEN M.ID IS NOT NULL AND (M.C1 IS NULL AND M.C2 IS NULL AND M.C3 IS NULL 
AND M.C4 IS NULL AND M.C5 IS NULL AND M.C6 IS NULL AND M.C7 IS NULL AND M.C8 IS NULL 
AND M.C9 IS NULL AND M.C10 IS NULL AND M.C11 IS NULL AND M.C12 IS NULL 
AND M.C13 IS NULL AND M.C14 IS NULL AND M.C15 IS NULL AND M.C16 IS NULL 
AND M.C17 IS NULL AND M.C18 IS NULL AND M.C19 IS NULL AND M.C20 IS NULL) THEN 1 END) as [TaskEmpty]
,(SELECT COUNT(DISTINCT T2.TaskID)
FROM [aex_ProtocolStrings] as PS2 JOIN [aex_Protocols] as P2
ON PS2.ProtocolID = P2.ID 
AND PS2.IsAnnulled = 0 AND PS2.IsThird = 0 
AND P2.IsAnnulled = 0 AND P2.IsThird = 0 JOIN [rbd_StationExamTasks] as T2
ON PS2.TaskID = T2.TaskID AND T2.DeleteType = 0
WHERE P2.ExamID = @_examID
AND P2.ExpertID = P.[ExpertID]
AND T2.NeedThird = 1) as [TaskOnThird] 

FROM [aex_Experts] as E JOIN [aex_ExpertExams] as EE
ON E.ExpertID = EE.ExpertID AND EE.ExamID = @_examID JOIN [aex_Protocols] as P
ON E.ExpertID = P.ExpertID AND P.IsAnnulled = 0 AND P.ExamID = @_examID JOIN [aex_ProtocolStrings] as PS
ON P.ID = PS.ProtocolID AND PS.IsAnnulled = 0 LEFT OUTER JOIN [aex_Marks] as M
ON PS.MarkID = M.ID
GROUP BY P.[ExpertID], [SurName], [Name], [SecondName]
ORDER BY  [SurName], [Name], [SecondName]", exam.ExamID);
                // TaskOnThird comes from the correlated subquery. It counts distinct tasks this
                // expert marked with IsThird = 0 that now have NeedThird = 1. Example: an expert
                // who marked tasks A, B and C, of which only B needs a third check, gets 1.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        expertWorks.Add(new ExpertWork()
                            {
                                ExpertID = Guid.Parse(dr["ExpertID"].ToString()),
                                SurName = dr["SurName"].ToString(),
                                Name = dr["Name"].ToString(),
                                SecondName = dr["SecondName"].ToString(),
                                TaskChecked = int.Parse(dr["TaskChecked"].ToString()),
                                TaskChecked12 = int.Parse(dr["TaskChecked12"].ToString()),
                                TaskChecked3 = int.Parse(dr["TaskChecked3"].ToString()),
                                TaskEmpty = int.Parse(dr["TaskEmpty"].ToString()),
                                TaskOnThird = int.Parse(dr["TaskOnThird"].ToString())
                            });
                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return expertWorks;
        }

        /// <summary>
        /// Создает коллекцию для печати отчета с распределением экспертов по вариантам
        /// </summary>
        /// <param name="exam">Выбранный проект</param>
        /// <returns>Коллекция ExpertTasksOnCheck</returns>
        public IList<ExpertTasksOnCheck> ReportGetExpertTasksOnCheck(IExam exam)
        {
            IList<ExpertTasksOnCheck> expertTasksOnChecks = new List<ExpertTasksOnCheck>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Uses the same grouping as ReportGetExpertsWorks, counting strings in protocols
                // whose Condition is not 3. Variants lists the distinct VariantCode values of this
                // expert's tasks: FOR XML PATH('') concatenates "; code" pieces, and STUFF removes
                // the first two characters. Example: codes 101 and 205 build "; 101; 205", which
                // becomes "101; 205".
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT P.[ExpertID]
,[SurName]
,[Name]
,[SecondName]
,COUNT(CASE WHEN P.Condition <> 3 THEN 1 END) as [TaskAll]
,COUNT(CASE WHEN P.Condition <> 3 AND P.IsThird = 0 THEN 1 END) as [Task12]
,COUNT(CASE WHEN P.Condition <> 3 AND P.IsThird = 1 THEN 1 END) as [Task3]
,(SELECT STUFF(
(SELECT DISTINCT '; ' + CAST(T2.VariantCode  as varchar) 
FROM [aex_ProtocolStrings] as PS2 JOIN [aex_Protocols] as P2
ON PS2.ProtocolID = P2.ID 
AND PS2.IsAnnulled = 0 AND P2.IsAnnulled = 0 JOIN [rbd_StationExamTasks] as T2
ON PS2.TaskID = T2.TaskID AND T2.DeleteType = 0
WHERE P2.ExamID = @_examID
AND P2.ExpertID = P.[ExpertID]
for XML path('')),
1, 2, '')) as [Variants] 

FROM [aex_Experts] as E JOIN [aex_ExpertExams] as EE
ON E.ExpertID = EE.ExpertID AND EE.ExamID = @_examID JOIN [aex_Protocols] as P
ON E.ExpertID = P.ExpertID AND P.IsAnnulled = 0 AND P.ExamID = @_examID JOIN [aex_ProtocolStrings] as PS
ON P.ID = PS.ProtocolID AND PS.IsAnnulled = 0 LEFT OUTER JOIN [aex_Marks] as M
ON PS.MarkID = M.ID
GROUP BY P.[ExpertID], [SurName], [Name], [SecondName]
ORDER BY  [SurName], [Name], [SecondName]", exam.ExamID);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        expertTasksOnChecks.Add(new ExpertTasksOnCheck()
                        {
                            ExpertID = Guid.Parse(dr["ExpertID"].ToString()),
                            SurName = dr["SurName"].ToString(),
                            Name = dr["Name"].ToString(),
                            SecondName = dr["SecondName"].ToString(),
                            TaskAll = int.Parse(dr["TaskAll"].ToString()),
                            Task12 = int.Parse(dr["Task12"].ToString()),
                            Task3 = int.Parse(dr["Task3"].ToString()),
                            Variants = dr["Variants"].ToString()
                        });
                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return expertTasksOnChecks;
        }

        /// <summary>
        /// Создает коллекцию для печати отчета с распределением работ по протоколам
        /// </summary>
        /// <param name="exam">Выбранный проект</param>
        /// <returns>Коллекция ExpertProtocolOnCheck</returns>
        public IList<ExpertProtocolOnCheck> ReportGetExpertsProtocols(IExam exam)
        {
            IList<ExpertProtocolOnCheck> expertProtocolsOnChecks = new List<ExpertProtocolOnCheck>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Returns one row per protocol still on check (Condition 0), with the number of
                // its non-annulled strings. BeginDate is text in style 120, yyyy-mm-dd hh:mi:ss.
                // Operator is Reserve1, the same field GetProtocolsStringsAndMarks reads as the
                // protocol's user.
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT P.[ExpertID]
,[SurName]
,[Name]
,[SecondName]
,P.[ID] as [ProtocolID]
,convert(varchar, P.[BeginDate] ,120) as [BeginDate]
,COUNT(PS.ID) as [TaskCount]
,P.[Reserve1] as [Operator]
FROM [aex_Experts] as E JOIN [aex_ExpertExams] as EE
ON E.ExpertID = EE.ExpertID AND EE.ExamID = @_examID JOIN [aex_Protocols] as P
ON E.ExpertID = P.ExpertID AND P.IsAnnulled = 0 AND P.ExamID = @_examID JOIN [aex_ProtocolStrings] as PS
ON P.ID = PS.ProtocolID AND PS.IsAnnulled = 0 
WHERE P.Condition = 0
GROUP BY P.[ExpertID], [SurName], [Name], [SecondName], P.[ID], P.[BeginDate], P.[Reserve1]
ORDER BY  [SurName], [Name], [SecondName], P.[ID]", exam.ExamID);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        expertProtocolsOnChecks.Add(new ExpertProtocolOnCheck()
                        {
                            ExpertID = Guid.Parse(dr["ExpertID"].ToString()),
                            SurName = dr["SurName"].ToString(),
                            Name = dr["Name"].ToString(),
                            SecondName = dr["SecondName"].ToString(),
                            ProtocolId = int.Parse(dr["ProtocolID"].ToString()),
                            BeginDate = dr["BeginDate"].ToString(),
                            TaskCount = int.Parse(dr["TaskCount"].ToString()),
                            Operator = dr["Operator"].ToString()
                        });
                    }
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return expertProtocolsOnChecks;
        }

        #endregion

        #region отчеты третий этап

        /// <summary>
        /// Создает коллекцию для печати отчета с работами, требующими третьей проверки
        /// </summary>
        /// <param name="exam">Выбранный проект</param>
        /// <param name="sendThird0">Только работы, еще не отправленные на третью проверку</param>
        /// <returns>Коллекция TaskOnThirdReport</returns>
        public IList<TaskOnThirdReport> ReportGetTasksOnThird(IExam exam, bool sendThird0)
        {
            // A subject with no criteria gets null from GetCriteria, counted as none.
            IList<LanreNex.Models.Entities.Criterion> criteria = GetCriteria(exam.TestTypeCode, exam.SubjectCode);
            int CriteriaCount = criteria?.Count(x => !string.IsNullOrEmpty(x.Value1Top) || !string.IsNullOrEmpty(x.Value2Bottom)) ?? 0;
            IList<TaskOnThirdReport> reports = new List<TaskOnThirdReport>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Selects the exam's tasks that need a third check and have at least one
                // non-annulled string with IsThird = 0. DISTINCT removes the duplicates the string
                // join creates. {1} adds AND [SendThird] = 0 when sendThird0 is true and nothing
                // otherwise, so false lists sent and unsent tasks alike.
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT DISTINCT T.[ID]
,T.[TaskID]
,[Identifier]
FROM [rbd_StationExamTasks] as T JOIN [rbd_Stations] as S
ON T.StationID = S.StationID AND [ExamID] = @_examID JOIN [aex_ProtocolStrings] as PS
ON T.TaskID = PS.TaskID AND PS.IsAnnulled = 0 AND PS.IsThird = 0 
WHERE [DeleteType] = 0
AND [NeedThird] = 1
{1}
ORDER BY T.[TaskID]", exam.ExamID, sendThird0 ? "AND [SendThird] = 0" : "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        TaskOnThirdReport report = new TaskOnThirdReport();
                        report.Id = int.Parse(dr["ID"].ToString());
                        report.KimNumber = dr["TaskID"].ToString();
                        report.Identifier = dr["Identifier"].ToString();

                        List<string> experts = null;
                        // Each task runs GetTaskMarks with check type 0, on its own connection,
                        // while this reader stays open. The KIM number passed is the stored TaskID
                        // text.
                        List<int[]> marks = GetTaskMarks(CriteriaCount, report.KimNumber, 0, exam.SubjectCode, out experts);

                        if (marks != null)
                        {
                            // Marks are joined with spaces, and -1 becomes "X": {2, -1, 1} gives
                            // "2 X 1". One row fills the first expert only, two rows fill both,
                            // and any other count blanks all four fields. When GetTaskMarks
                            // returns null, the fields are left as constructed.
                            switch (marks.Count)
                            {
                                case 1:
                                    report.FirstExpert = string.Join(" ", marks[0]).Replace("-1", "X");
                                    report.FirstExpertFio = experts[0];
                                    break;
                                case 2:
                                    report.FirstExpert = string.Join(" ", marks[0]).Replace("-1", "X");
                                    report.SecondExpert = string.Join(" ", marks[1]).Replace("-1", "X");
                                    report.FirstExpertFio = experts[0];
                                    report.SecondExpertFio = experts[1];
                                    break;
                                default:
                                    report.FirstExpert = "";
                                    report.SecondExpert = "";
                                    report.FirstExpertFio = "";
                                    report.SecondExpertFio = "";
                                    break;
                            }
                        }

                        reports.Add(report);
                    }
                }

                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return reports;
        }

        /// <summary>
        /// Lists tasks that were sent to a third check and marked in it, with the third expert's
        /// name and that expert's marks spread over C1 to C20.
        /// </summary>
        public IList<TaskThirdCheck> ReportGetThirdTasks(IExam exam)
        {
            IList<LanreNex.Models.Entities.Criterion> criteria = GetCriteria(exam.TestTypeCode, exam.SubjectCode);
            int CriteriaCount = criteria?.Count(x => !string.IsNullOrEmpty(x.Value1Top) || !string.IsNullOrEmpty(x.Value2Bottom)) ?? 0;

            IList<TaskThirdCheck> reports = new List<TaskThirdCheck>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Uses only strings with IsThird = 1 that have a mark row, in protocols with
                // IsThird = 1, on tasks with NeedThird and SendThird both 1. The expert name comes
                // from that protocol, and DISTINCT leaves one row per task and expert.
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT DISTINCT T.[ID]
,T.[TaskID]
,[Identifier]
,[SurName]
,[Name]
,[SecondName]
FROM [rbd_StationExamTasks] as T JOIN [rbd_Stations] as S
ON T.StationID = S.StationID AND [ExamID] = @_examID JOIN [aex_ProtocolStrings] as PS
ON T.TaskID = PS.TaskID AND PS.IsAnnulled = 0 AND PS.IsThird = 1 JOIN [aex_Marks] as M
ON PS.MarkID = M.ID JOIN [aex_Protocols] as P
ON PS.ProtocolID = P.ID AND P.IsThird = 1 JOIN [aex_Experts] as E
ON P.ExpertID = E.ExpertID
WHERE [DeleteType] = 0
AND [NeedThird] = 1
AND [SendThird] = 1
ORDER BY T.[TaskID]", exam.ExamID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        TaskThirdCheck report = new TaskThirdCheck();
                        report.Id = int.Parse(dr["ID"].ToString());
                        report.KimNumber = dr["TaskID"].ToString();
                        report.Identifier = dr["Identifier"].ToString();
                        report.SurName = dr["SurName"].ToString();
                        report.Name = dr["Name"].ToString();
                        report.SecondName = dr["SecondName"].ToString();

                        List<string> experts = null;
                        // Check type 1 selects IsThird = 1 rows in processed protocols (Condition
                        // 2). Only the first row's marks are used.
                        List<int[]> marks = GetTaskMarks(CriteriaCount, report.KimNumber, 1, exam.SubjectCode, out experts);

                        if (marks != null)
                        {
                            // The loop runs once per counted criterion and writes each value to
                            // C1, C2 and so on by position, turning -1 into "X". C fields beyond
                            // the array length are left as constructed.
                            for (int i = 0; i < marks[0].Length; i++)
                            {
                                switch (i + 1)
                                {
                                    case 1:
                                        report.C1 = marks[0][0].ToString().Replace("-1", "X");
                                        break;
                                    case 2:
                                        report.C2 = marks[0][1].ToString().Replace("-1", "X");
                                        break;
                                    case 3:
                                        report.C3 = marks[0][2].ToString().Replace("-1", "X");
                                        break;
                                    case 4:
                                        report.C4 = marks[0][3].ToString().Replace("-1", "X");
                                        break;
                                    case 5:
                                        report.C5 = marks[0][4].ToString().Replace("-1", "X");
                                        break;
                                    case 6:
                                        report.C6 = marks[0][5].ToString().Replace("-1", "X");
                                        break;
                                    case 7:
                                        report.C7 = marks[0][6].ToString().Replace("-1", "X");
                                        break;
                                    case 8:
                                        report.C8 = marks[0][7].ToString().Replace("-1", "X");
                                        break;
                                    case 9:
                                        report.C9 = marks[0][8].ToString().Replace("-1", "X");
                                        break;
                                    case 10:
                                        report.C10 = marks[0][9].ToString().Replace("-1", "X");
                                        break;
                                    case 11:
                                        report.C11 = marks[0][10].ToString().Replace("-1", "X");
                                        break;
                                    case 12:
                                        report.C12 = marks[0][11].ToString().Replace("-1", "X");
                                        break;
                                    case 13:
                                        report.C13 = marks[0][12].ToString().Replace("-1", "X");
                                        break;
                                    case 14:
                                        report.C14 = marks[0][13].ToString().Replace("-1", "X");
                                        break;
                                    case 15:
                                        report.C15 = marks[0][14].ToString().Replace("-1", "X");
                                        break;
                                    case 16:
                                        report.C16 = marks[0][15].ToString().Replace("-1", "X");
                                        break;
                                    case 17:
                                        report.C17 = marks[0][16].ToString().Replace("-1", "X");
                                        break;
                                    case 18:
                                        report.C18 = marks[0][17].ToString().Replace("-1", "X");
                                        break;
                                    case 19:
                                        report.C19 = marks[0][18].ToString().Replace("-1", "X");
                                        break;
                                    case 20:
                                        report.C20 = marks[0][19].ToString().Replace("-1", "X");
                                        break;
                                }
                            }
                        }

                        // For IKT subjects, GetTaskMarks put the C19 and C20 values in positions
                        // four and five, which the loop wrote to C4 and C5. This moves them back
                        // to C19 and C20 and clears C4 and C5. Example with marks {1, 2, 0, 3, 1}:
                        // C1 = 1, C2 = 2, C3 = 0, C19 = 3 and C20 = 1.
                        if(Helper.DefineTechnology.IsIkt(exam.SubjectCode))
                        {
                            report.C19 = report.C4;
                            report.C20 = report.C5;
                            report.C4 = null;
                            report.C5 = null;
                        }

                        reports.Add(report);
                    }
                }

                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return reports;
        }

        public ExamThirdStatistic ReportGetExamThirdStatistic(IExam exam)
        {
            ExamThirdStatistic statistic = new ExamThirdStatistic();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Counts the exam's non-deleted tasks with UseBlankC = 0 and, among them, those
                // with NeedThird = 1. GROUP BY yields no row when the exam has no such task, and
                // the statistic is then returned as constructed.
                cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT S.ExamID
,COUNT(S.ExamID) as [TaskCount]
,COUNT(CASE WHEN T.NeedThird = 1 THEN 1 END) as [TaskThird]
FROM [rbd_StationExamTasks] as T JOIN [rbd_Stations] as S
ON T.StationID = S.StationID
WHERE S.ExamID = @_examID
AND T.DeleteType = 0
AND [UseBlankC] = 0
GROUP BY S.ExamID", exam.ExamID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    statistic.ExamId = Guid.Parse(dr["ExamID"].ToString());
                    statistic.TasksCount = int.Parse(dr["TaskCount"].ToString());
                    statistic.TasksThird = int.Parse(dr["TaskThird"].ToString());
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return statistic;
        }

        public CommonExpertiseStatistic ReportGetCommonExpertiseTasks(IExam exam)
        {
            CommonExpertiseStatistic statistic = new CommonExpertiseStatistic();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                            // Cross joins seven derived tables that each give at most one row. A,
                            // C, E and G are grouped by exam, so each yields no row when the exam
                            // has no tasks, no linked experts or no protocols; the whole query
                            // then returns nothing and the statistic stays as constructed.
                            // ProtocolExpertAverage divides all protocols, annulled ones included,
                            // by the linked experts and rounds to two places: 25 and 8 give 3.125,
                            // rounded to 3.13.
                            cmd.CommandText = string.Format(@"
DECLARE @_examID uniqueidentifier SET @_ExamID = '{0}';

SELECT @_examID as [ExamID]
,Q.[TaskCount]
,Q.[TaskNoExperts]
,Q.[TaskOneExpert]
,Q.[TaskTwoExperts]
,Q.[TaskOneChecked]
,Q.[TaskTwoCheckedAndWait]
,Q.[TaskNeedThird]
,Q.[TaskSendThird]
,Q.[TaskChecked]
,Q.[TaskEmpty]
,Q.[ExpertCount]
,Q.[ExpertActive]
,Q.[ExpertNotActive]
,Q.[ExpertStartedCheck]
,Q.[ExpertNotStartCheck]
,Q.[ExpertAverageCheck]
,Q.[ExpertMinCheck]
,Q.[ExpertMaxCheck]
,Q.[ProtocolCount]
,Q.[ProtocolValid]
,Q.[ProtocolAnnulled]
,Q.[ProtocolOnCheck]
,Q.[ProtocolCheckedAndWait]
,Q.[ProtocolProcessed]
,ROUND(CAST(Q.ProtocolCount as float) / CAST(Q.[ExpertCount] as float), 2) as [ProtocolExpertAverage]
,Q.[ProtocolMinCount]
,Q.[ProtocolMaxCount]
,Q.[CheckedTasks]
,Q.[ThirdNo]
,Q.[ThirdWaiting]
,Q.[ThirdSend]
,Q.[ThirdChecked]
,Q.[ThirdCount]
FROM (SELECT * FROM 
(SELECT  
COUNT(T.ID) as [TaskCount]
,COUNT(CASE WHEN T.ExpertiseCount = 0 AND T.IsEmpty = 0 THEN 1 END) as [TaskNoExperts]
,COUNT(CASE WHEN T.ExpertiseCount = 1 AND T.IsEmpty = 0 THEN 1 END) as [TaskOneExpert]
,COUNT(CASE WHEN T.ExpertiseCount = 2 AND T.IsEmpty = 0 THEN 1 END) as [TaskTwoExperts]
,COUNT(CASE WHEN T.NeedThird = 1 AND T.SendThird = 0 AND T.IsEmpty = 0 THEN 1 END) as [TaskNeedThird]
,COUNT(CASE WHEN T.SendThird = 1 AND T.IsEmpty = 0 THEN 1 END) as [TaskSendThird]
,COUNT(CASE WHEN T.Checked = 1 AND T.IsEmpty = 0 THEN 1 END) as [TaskChecked]
,COUNT(CASE WHEN T.IsEmpty = 1 THEN 1 END) as [TaskEmpty]
FROM [rbd_StationExamTasks] as T JOIN [rbd_Stations] as S
ON T.StationID = S.StationID
WHERE T.DeleteType = 0
AND S.ExamID = @_examID
GROUP BY S.ExamID) as A

,(SELECT CASE WHEN SUM(Q.OneCheked) IS NULL THEN 0 ELSE SUM(Q.OneCheked) END as [TaskOneChecked]
,CASE WHEN SUM(Q.TwoChekedAndWait) IS NULL THEN 0 ELSE SUM(Q.TwoChekedAndWait) END as [TaskTwoCheckedAndWait]
FROM (SELECT DISTINCT PS.[TaskID]
,(SELECT CASE WHEN COUNT(CASE WHEN PS2.MarkID IS NOT NULL THEN 1 END) = 1 THEN 1 ELSE 0 END 
FROM [aex_ProtocolStrings] as PS2
WHERE PS2.TaskID = PS.TaskID) as [OneCheked]
,(SELECT CASE WHEN COUNT(CASE WHEN PS2.MarkID IS NOT NULL THEN 1 END) = 2 THEN 1 ELSE 0 END
FROM [aex_ProtocolStrings] as PS2
WHERE PS2.TaskID = PS.TaskID) as [TwoChekedAndWait]
FROM [aex_ProtocolStrings] as PS JOIN [aex_Protocols] as P
ON PS.ProtocolID = P.ID
WHERE PS.IsAnnulled = 0
AND PS.IsThird = 0
AND P.IsAnnulled = 0
AND P.IsThird = 0
AND P.Condition = 1
AND P.ExamID = @_examID) as Q
WHERE Q.OneCheked > 0 OR Q.TwoChekedAndWait > 0) as B

,(SELECT 
COUNT(E.ExpertTRID) as [ExpertCount]
,COUNT(CASE WHEN E.EnableUser = 1 THEN 1 END) as [ExpertActive]
,COUNT(CASE WHEN E.EnableUser = 0 THEN 1 END) as [ExpertNotActive]
FROM [aex_Experts] as E JOIN [aex_ExpertExams] as EE
ON EE.ExpertID = E.ExpertID
WHERE EE.ExamID = @_examID
GROUP BY EE.ExamID) as C

,(SELECT COUNT(CASE WHEN Q.CheckedCount > 0 THEN 1 END) as [ExpertStartedCheck]
,COUNT(CASE WHEN Q.CheckedCount = 0 THEN 1 END) as [ExpertNotStartCheck]
,AVG(Q.CheckedCount) as [ExpertAverageCheck]
,MIN(Q.CheckedCount) as [ExpertMinCheck]
,MAX(Q.CheckedCount) as [ExpertMaxCheck]
FROM (SELECT P.ExpertID 
,COUNT(CASE WHEN PS.MarkID IS NOT NULL THEN 1 END) as [CheckedCount]
FROM [aex_Protocols] as P JOIN [aex_ProtocolStrings] as PS
ON P.ID = PS.ProtocolID
WHERE P.IsAnnulled = 0
AND PS.IsAnnulled = 0
AND P.ExamID = @_examID
GROUP BY P.ExpertID) as Q) as D

,(SELECT COUNT(P.ExamID) as [ProtocolCount]
,COUNT(CASE WHEN P.IsAnnulled = 0 THEN 1 END) as [ProtocolValid]
,COUNT(CASE WHEN P.IsAnnulled = 1 THEN 1 END) as [ProtocolAnnulled]
,COUNT(CASE WHEN P.Condition = 0 THEN 1 END) as [ProtocolOnCheck]
,COUNT(CASE WHEN P.Condition = 1 THEN 1 END) as [ProtocolCheckedAndWait]
,COUNT(CASE WHEN P.Condition = 2 THEN 1 END) as [ProtocolProcessed]
FROM [aex_Protocols] as P
WHERE P.ExamID = @_examID
GROUP BY P.ExamID) as E

,(SELECT MIN(Q.[Count]) as [ProtocolMinCount]
,MAX(Q.[Count]) as [ProtocolMaxCount]
FROM (SELECT P.ExpertID 
,COUNT(P.ID) as [Count]
FROM [aex_Protocols] as P
WHERE P.IsAnnulled = 0
AND P.ExamID = @_examID
GROUP BY P.ExpertID) as Q) as F

,(SELECT 
COUNT(CASE WHEN T.Checked = 1 AND T.IsEmpty = 0 THEN 1 END) as [CheckedTasks]
,COUNT(CASE WHEN T.Checked = 1 AND T.NeedThird = 0 AND T.IsEmpty = 0 THEN 1 END) as [ThirdNo]
,COUNT(CASE WHEN T.NeedThird = 1 AND T.SendThird = 0 AND T.IsEmpty = 0 THEN 1 END) as [ThirdWaiting]
,COUNT(CASE WHEN T.NeedThird = 1 AND T.SendThird = 1 AND T.IsEmpty = 0 THEN 1 END) as [ThirdSend]
,COUNT(CASE WHEN T.NeedThird = 1 AND T.SendThird = 1 AND T.Checked = 1 AND T.IsEmpty = 0 THEN 1 END) as [ThirdChecked]
,COUNT(CASE WHEN T.NeedThird = 1 AND T.IsEmpty = 0 THEN 1 END) as [ThirdCount]
FROM [rbd_StationExamTasks] as T JOIN [rbd_Stations] as S
ON T.StationID = S.StationID
WHERE T.DeleteType = 0
AND S.ExamID = @_examID
GROUP BY S.ExamID) as G) as Q", exam.ExamID);

                // Part B takes tasks in protocols with IsThird = 0 and Condition 1. It counts
                // tasks whose strings carry exactly one mark row and tasks with exactly two, and
                // the CASE wrappers turn a missing sum into 0.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    statistic.ExamID = Guid.Parse(dr["ExamID"].ToString());
                    statistic.TaskCount = int.Parse(dr["TaskCount"].ToString());
                    statistic.TaskNoExperts = int.Parse(dr["TaskNoExperts"].ToString());
                    statistic.TaskOneExpert = int.Parse(dr["TaskOneExpert"].ToString());
                    statistic.TaskTwoExperts = int.Parse(dr["TaskTwoExperts"].ToString());
                    statistic.TaskOneChecked = int.Parse(dr["TaskOneChecked"].ToString());
                    statistic.TaskTwoCheckedAndWait = int.Parse(dr["TaskTwoCheckedAndWait"].ToString());
                    statistic.TaskNeedThird = int.Parse(dr["TaskNeedThird"].ToString());
                    statistic.TaskSendThird = int.Parse(dr["TaskSendThird"].ToString());
                    statistic.TaskChecked = int.Parse(dr["TaskChecked"].ToString());
                    statistic.ExpertCount = int.Parse(dr["ExpertCount"].ToString());
                    statistic.ExpertActive = int.Parse(dr["ExpertActive"].ToString());
                    statistic.ExpertNotActive = int.Parse(dr["ExpertNotActive"].ToString());
                    statistic.ExpertStartedCheck = int.Parse(dr["ExpertStartedCheck"].ToString());
                    statistic.ExpertNotStartCheck = int.Parse(dr["ExpertNotStartCheck"].ToString());
                    // AVG over integer counts returns an integer in SQL Server, so
                    // ExpertAverageCheck is truncated. Example: experts with 3 and 4 marked
                    // strings give 3, not 3.5.
                    statistic.ExpertAverageCheck = int.Parse(dr["ExpertAverageCheck"].ToString());
                    statistic.ExpertMinCheck = int.Parse(dr["ExpertMinCheck"].ToString());
                    statistic.ExpertMaxCheck = int.Parse(dr["ExpertMaxCheck"].ToString());
                    statistic.ProtocolCount = int.Parse(dr["ProtocolCount"].ToString());
                    statistic.ProtocolValid = int.Parse(dr["ProtocolValid"].ToString());
                    statistic.ProtocolAnnulled = int.Parse(dr["ProtocolAnnulled"].ToString());
                    statistic.ProtocolOnCheck = int.Parse(dr["ProtocolOnCheck"].ToString());
                    statistic.ProtocolCheckedAndWait = int.Parse(dr["ProtocolCheckedAndWait"].ToString());
                    statistic.ProtocolProcessed = int.Parse(dr["ProtocolProcessed"].ToString());
                    // The float is turned into text by the reader value's ToString and read back
                    // with float.Parse, both of which use the current culture.
                    statistic.ProtocolExpertAverage = float.Parse(dr["ProtocolExpertAverage"].ToString());
                    statistic.ProtocolMinCount = int.Parse(dr["ProtocolMinCount"].ToString());
                    statistic.ProtocolMaxCount = int.Parse(dr["ProtocolMaxCount"].ToString());
                    statistic.CheckedTasks = int.Parse(dr["CheckedTasks"].ToString());
                    statistic.ThirdNo = int.Parse(dr["ThirdNo"].ToString());
                    statistic.ThirdWaiting = int.Parse(dr["ThirdWaiting"].ToString());
                    statistic.ThirdSend = int.Parse(dr["ThirdSend"].ToString());
                    statistic.ThirdChecked = int.Parse(dr["ThirdChecked"].ToString());
                    statistic.ThirdCount = int.Parse(dr["ThirdCount"].ToString());
                    statistic.TaskEmpty = int.Parse(dr["TaskEmpty"].ToString());
                }
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return statistic;
        }

        #endregion

        #region Filters
        /// <summary>
        /// Counts how many of the given task-expert pairs have no row in rbd_ProcessedExamTasks
        /// yet, that is, pairs not recorded by ProcessedTask. An empty list gives 0.
        /// </summary>
        public int DesktopExpertiseGetNewTaskCount(IList<CheckedTask> CheckedTasks)
        {
            int count = 0;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // One connection and one command serve every item. Each reader is closed before
                // the next ExecuteReader, because the connection allows only one open reader.
                foreach (CheckedTask ct in CheckedTasks)
                {
                    cmd.CommandText = string.Format(@"
SELECT [ProcessedExamTasksID]
FROM [rbd_ProcessedExamTasks]
WHERE [ExpertID] = '{0}'
AND [StationExamTasksID] = '{1}'", ct.ExpertId, ct.TaskId);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                        count++;
                    dr.Close();
                }

                cmd.Dispose();
                SqlConn.Close();
            }

            return count;
        }

        /// <summary>
        /// Counts the given protocols that are still on check (Condition 0). A protocol id missing
        /// from the table is not counted.
        /// </summary>
        public int DesktopExpertiseGetNewProtocolsCount(IList<Protocol> Protocols)
        {
            int count = 0;

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                foreach (Protocol p in Protocols)
                {
                    cmd.CommandText = string.Format(@"
SELECT [ID]
FROM [aex_Protocols]
WHERE [ID] = {0}
AND [Condition] = 0", p.ProtocolID);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                        count++;
                    dr.Close();
                }

                cmd.Dispose();
                SqlConn.Close();
            }

            return count;
        }

        /// <summary>
        /// Reports whether a protocol can still be worked on. Event stays as constructed when the
        /// protocol exists with Condition 0; otherwise it is set, with a message, when the protocol
        /// is missing or has moved to another condition.
        /// </summary>
        public ProtocolEvent DesktopExpertiseCheckProtocol(int protocolID)
        {
            ProtocolEvent protocolEvent = new ProtocolEvent();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                cmd.CommandText = string.Format(@"
SELECT [Condition]
FROM [aex_Protocols]
WHERE [ID] = {0}", protocolID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    // The condition list is loaded through GetProtocolConditions on its own
                    // connection while this reader is open, and the Description matching the
                    // current condition goes into the message.
                    IList<ProtocolCondition> conditions = GetProtocolConditions();
                    int condition = int.Parse(dr["Condition"].ToString());

                    if (condition != 0)
                    {
                        protocolEvent.Event = true;
                        protocolEvent.Description = string.Format("Протокол {0} уже не находится в работе. Текущий статус: {1}.", protocolID,
                            conditions.FirstOrDefault(x => x.Id == condition).Description);
                    }
                }
                else
                {
                    protocolEvent.Event = true;
                    protocolEvent.Description = "Протокол не найден в базе данных.";
                }

                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return protocolEvent;
        }
        #endregion

        #region Создание Marks и сохранение протокола
        /// <summary>
        /// Метод запоминает факт обработки задания
        /// </summary>
        /// <param name="task">Номер задания (ключ таблицы rbd_StationExamTasks)</param>
        /// <param name="expert">ID экспера</param>
        /// <returns>Статус операции 1|0</returns>
        public int ProcessedTask(Guid task, Guid expert)
        {
            int s = 0;
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Inserts the task-expert pair only when it is absent. SELECT 1 runs only in the
                // insert branch, so rows come back only for a newly recorded pair: the method
                // gives 1 for a new pair and 0 for one already present.
                cmd.CommandText = string.Format(@"
DECLARE @Check uniqueidentifier SET @Check = (
SELECT TOP 1 [ProcessedExamTasksID]      
FROM [rbd_ProcessedExamTasks]
WHERE [StationExamTasksID] = '{0}' AND [ExpertID] = '{1}');
  
IF(@Check IS NULL)
BEGIN
  INSERT INTO [rbd_ProcessedExamTasks] ([StationExamTasksID] ,[ExpertID])
  VALUES('{0}', '{1}')
  SELECT 1
END", task, expert);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    s = 1;
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return s;
        }

        public MessagePack SaveProtocol(IProtocol protocol, bool desktopCheck)
        {
            // Returned with its initial values on success. Flag, Message and possibly Exception
            // are set when the save is refused or fails.
            MessagePack msg = new MessagePack();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                bool errFlag = false;
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();
                // All mark inserts and the final protocol update share one ReadCommitted
                // transaction, so a protocol is saved whole or not at all.
                SqlTransaction transaction = SqlConn.BeginTransaction(IsolationLevel.ReadCommitted);
                cmd.Transaction = transaction;
                try
                {
                    foreach (ProtocolString ps in protocol.ProtocolStrings)
                    {
                        // For each string whose MarkID is still NULL, a new aex_Marks row is
                        // inserted, its ID is captured with OUTPUT and linked to the string, and
                        // flag 0 is returned; when MarkID is already set, flag 1 reports a
                        // repeated save. The twenty values come from
                        // ExpertMarkConverter.ToSqlConvert and go straight into VALUES.
                        // ps.ExpertMarks must hold a mark for every column from 1 to 20, or First
                        // throws and the catch rolls back.
                        cmd.CommandText = string.Format(@"
DECLARE @_table table (ID int);
DECLARE @_protocolID int SET @_protocolID = {0}
DECLARE @_rowID int SET @_rowID = {1}

IF((SELECT [MarkID] FROM [aex_ProtocolStrings]
WHERE [ProtocolID] = @_protocolID
AND [RowNumber] = @_rowID) IS NULL)
BEGIN

INSERT INTO [aex_Marks] 
([C1],[C2],[C3],[C4],[C5],[C6],[C7],[C8],[C9],[C10],[C11],[C12],[C13],[C14],[C15],[C16],[C17],[C18],[C19],[C20])
OUTPUT inserted.ID 
INTO @_table
VALUES({2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21})

UPDATE [aex_ProtocolStrings]
SET [MarkID] = (SELECT ID FROM @_table)
WHERE [ProtocolID] = @_protocolID
AND [RowNumber] = @_rowID

SELECT 0 as [flag]
END
ELSE
SELECT 1 as [flag]", protocol.ProtocolID, ps.RowNumber,
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 1).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 2).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 3).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 4).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 5).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 6).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 7).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 8).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 9).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 10).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 11).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 12).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 13).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 14).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 15).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 16).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 17).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 18).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 19).Mark),
                    ExpertMarkConverter.ToSqlConvert(ps.ExpertMarks.First(x => x.ColumnNumber == 20).Mark));

                        SqlDataReader dr = cmd.ExecuteReader();
                        dr.Read();
                        // A single string that already has marks stops the loop. The rollback
                        // below then also removes the marks inserted for earlier strings in this
                        // call.
                        if (dr["flag"].ToString() == "1")
                        {
                            errFlag = true;
                            dr.Close();
                            break;
                        }
                        dr.Close();
                    }

                    if (!errFlag)
                    {
                        // Once every string is marked, the protocol moves to Condition 1 with
                        // EndDate set and IsRemote set from desktopCheck (1 or 0). Its temporary
                        // marks and events are closed, so the next SaveTempMark for this protocol
                        // inserts new rows.
                        cmd.CommandText = string.Format(@"
DECLARE @_protocolID int SET @_protocolID = {0}
DECLARE @_isRemote int SET @_isRemote = {1}

UPDATE [aex_Protocols]
SET [Condition] = 1,
[IsRemote] = @_isRemote,
[EndDate] = GETDATE()
WHERE [ID] = @_protocolID

UPDATE [aex_TempMarks]
SET [Condition] = 1
WHERE [ProtocolID] = @_protocolID

UPDATE [aex_Events]
SET [Condition] = 1
WHERE [ProtocolID] = @_protocolID", protocol.ProtocolID, desktopCheck ? 1 : 0);

                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    else
                    {
                        // Public is set to false only in the repeated-save case; the exception
                        // path leaves it as constructed.
                        transaction.Rollback();
                        msg.Flag = true;
                        msg.Public = false;
                        msg.Message = "Протокол уже обработан. Обнаружена повторная перезапись в таблице с результатами оценивания Marks.";
                    }
                }
                catch (Exception e)
                {
                    // Any exception inside the try, whether from SQL or from a missing column
                    // mark, is rolled back and returned in msg rather than thrown.
                    transaction.Rollback();
                    msg.Flag = true;
                    msg.Message = "Ошибка при сохранении результатов проверки.";
                    msg.Exception = e;
                }
                cmd.Dispose();
            }

            return msg;
        }

        public bool IsExistProtocol(IProject project, int protocolID)
        {
            bool flag;
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // True when exp_DesktopProtocols has a non-deleted row for this exam, its
                // ERBDExamGlobalID and the protocol id. Only whether a row matched is returned.
                cmd.CommandText = string.Format(@"
SELECT [ID]
FROM [exp_DesktopProtocols]
WHERE [ExamID] = '{0}'
AND [ERBDExamGlobalID] = {1}
AND [ProtocolID] = {2}
AND [DeleteType] = 0", project.ExamID, project.ERBDExamGlobalID, protocolID);

                SqlDataReader dr = cmd.ExecuteReader();
                flag = dr.HasRows;
                dr.Close();
                cmd.Dispose();
                SqlConn.Close();
            }

            return flag;
        }
        #endregion

        #region Работа с неиспользуемыми заданиями
        /// <summary>
        /// Извлекает информацию о неиспользуемых в ходе экзамена вариантах КИМ
        /// </summary>
        /// <param name="ExamID">Идентификатор проекта</param>
        /// <returns>Коллекция объектов Task</returns>
        public IList<ITask> GetUnUsedTasks(System.Guid ExamID)
        {
            IList<ITask> Tasks = new List<ITask>();

            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Selects the exam's non-deleted tasks whose IsEmpty is 9, together with the
                // exam's repository path, ordered by TaskID and TaskType. SetUnUsedToEmptyTasks
                // later sets IsEmpty to 1 on such tasks.
                cmd.CommandText = string.Format(@"
DECLARE @examID uniqueidentifier SET @examID = '{0}'

SELECT [T].[StationExamTasksID]
      ,[T].[TaskID]
      ,[T].[Identifier]
      ,[T].[TaskType]
      ,[E].[RepositoryPath]
      ,[T].[FileFormat]
      ,[T].[ExpandedCount]
      ,[T].[ExpandedList]
      ,[T].[BarcodeAB]
      ,[T].[IsEmpty]
  FROM [rbd_StationExamTasks] as [T] JOIN [rbd_Stations] as [S]
  ON [T].[StationID] = [S].[StationID] 
  AND [T].[DeleteType] = 0 AND [S].[ExamID] = @examID AND [T].IsEmpty = 9
  JOIN [ais_Exams] E ON [S].[ExamID] = [E].[ExamID]
  ORDER BY [T].[TaskID], [T].[TaskType]", ExamID);

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        Task t = new Task();
                        t.TaskName = dr["TaskID"].ToString();

                        // An empty TaskType counts as 0; any other value must be numeric.
                        t.TaskType = string.IsNullOrEmpty(dr["TaskType"].ToString()) ? 0 : int.Parse(dr["TaskType"].ToString());
                        t.Identifier = dr["Identifier"].ToString();
                        t.BarcodeAB = dr["BarcodeAB"].ToString();
                        t.ExpandedCount = int.Parse(dr["ExpandedCount"].ToString());
                        t.ExpandedList = dr["ExpandedList"].ToString();
                        t.IsEmpty = int.Parse(dr["IsEmpty"].ToString());

                        // TaskType decides which id and format slot the row fills: 0, 1 and 14 all
                        // go to the 14 slot, while 131, 132, 151 and 152 go to their own. Any
                        // other value throws and aborts the whole list. Each row becomes a
                        // separate Task, even when several rows share one TaskID.
                        switch (t.TaskType)
                        {
                            case 0:
                                t.StationExamTasks14ID = dr["StationExamTasksID"].ToString();
                                t.Task14Format = dr["FileFormat"].ToString();
                                break;
                            case 1:
                                t.StationExamTasks14ID = dr["StationExamTasksID"].ToString();
                                t.Task14Format = dr["FileFormat"].ToString();
                                break;
                            case 14:
                                t.StationExamTasks14ID = dr["StationExamTasksID"].ToString();
                                t.Task14Format = dr["FileFormat"].ToString();
                                break;
                            case 131:
                                t.StationExamTasks131ID = dr["StationExamTasksID"].ToString();
                                t.Task131Format = dr["FileFormat"].ToString();
                                break;
                            case 132:
                                t.StationExamTasks132ID = dr["StationExamTasksID"].ToString();
                                t.Task132Format = dr["FileFormat"].ToString();
                                break;
                            case 151:
                                t.StationExamTasks151ID = dr["StationExamTasksID"].ToString();
                                t.Task151Format = dr["FileFormat"].ToString();
                                break;
                            case 152:
                                t.StationExamTasks152ID = dr["StationExamTasksID"].ToString();
                                t.Task152Format = dr["FileFormat"].ToString();
                                break;
                            default:
                                throw new Exception("GetTasks(). Не ожиданное значение TaskType - " + t.TaskType.ToString());
                        }


                        Tasks.Add(t);
                    }
                }

                dr.Close();
                cmd.Dispose();
            }

            return Tasks;
        }

        /// <summary>
        /// Устанавливает флаг IsEmpty = 1 в ERBD в случае, если задание является неиспользуемым
        /// </summary>
        /// <param name="t">Объект Task</param>
        public void SetUnUsedToEmptyTasks(ITask t)
        {
            using (SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // Marks one task record as empty by setting IsEmpty to 1, Checked to 2 and Comment
                // to the text 'IsEmpty=9'. Only StationExamTasks14ID identifies the record; it is
                // sent as text and converted to uniqueidentifier by the DECLARE. A null id is sent
                // as an empty string.
                cmd.CommandText = string.Format(@"
DECLARE @taskID uniqueidentifier SET @taskID = @stationExamTasksID

UPDATE [rbd_StationExamTasks]
SET [IsEmpty] = 1, [Checked] = 2, [Comment] = 'IsEmpty=9'
WHERE [StationExamTasksID] = @taskID");
                cmd.Parameters.AddWithValue("@stationExamTasksID", t.StationExamTasks14ID ?? "");

                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }
        #endregion
        #endregion
    }
}
