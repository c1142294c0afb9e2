/*
 * Reads check protocols and their rows from whichever database the DbNameFilter picks, AIS or
 * TestReader, through one connection string built in the constructor. Each method chooses its SQL
 * by DbName, maps the shared column aliases into Protocol or ProtocolString objects, and reports
 * problems through a MessagePack whose Flag is set and whose Message holds the last problem
 * recorded. GetProtocolForExpertCheck adds access checks on top of GetProtocol. Criteria, events,
 * tasks and marks always come from the AIS database through AISDataBaseConnection, whatever the
 * source. Kim numbers for TestReader rows come from the ERBD or print-kim database, depending on
 * ExamManager.PrintKimDBProject.
 */
using LanreNex.Models.Abstract;
using LanreNex.Models.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace LanreNex.DataBaseConnection
{
    public class MixedConnection
    {
        /// <summary>
        /// Each query method replaces this with a new connection, which is disposed at the end of
        /// that method's using block.
        /// </summary>
        private SqlConnection SqlConn;
        private string ConnectionString { get; set; }
        /// <summary>
        /// Fixed at construction and decides which SQL each method runs. Only the two enum members
        /// get past the constructor, because Connections.Get throws for any other value.
        /// </summary>
        private Connections.DbNameFilter DbName { get; set; }
        private IExamManager ExamManager { get; set; }
        private IAISDBSetting AISDataBaseSetting { get; set; }

        public MixedConnection(Connections.DbNameFilter dbName, IAISDBSetting aisDataBaseSetting, IExamManager examManager)
        {
            this.DbName = dbName;
            this.ExamManager = examManager;
            this.AISDataBaseSetting = aisDataBaseSetting;
            // Built once here. The stored settings are kept for the nested AIS, ERBD and print-kim
            // connections that methods open per call.
            this.ConnectionString = Connections.Get(DbName, AISDataBaseSetting, ExamManager);
        }

        /// <summary>
        /// Возвращает список найденных ID протоколов
        /// </summary>
        /// <param name="ERBDExamGlobalID"></param>
        /// <returns></returns>
        public IList<int> GetProtocolsId(int ERBDExamGlobalID)
        {
            IList<int> ProtocolsID = new List<int>();
            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                // For AIS, protocols are matched through ais_Exams on the ERBD global exam id, and
                // annulled ones are left out.
                if (DbName == Connections.DbNameFilter.AisIktVoice)
                {
                    sqlCmd.CommandText = String.Format(@"
SELECT [ID] as [ProtocolID]      
FROM [aex_Protocols] as P JOIN [ais_Exams] as E
ON P.ExamID = E.ExamID
WHERE [IsAnnulled] = 0
AND E.ERBDExamGlobalID = {0}", ERBDExamGlobalID);
                }
                else if (DbName == Connections.DbNameFilter.TestReader)
                {
                    // For TestReader, the same argument is compared with the SubjectCode column of
                    // useProtocols.
                    sqlCmd.CommandText = String.Format(@"
SELECT [ProtocolID]
FROM [useProtocols] 
WHERE [IsAnnulled] = 0
AND [SubjectCode] = {0}", ERBDExamGlobalID);
                }
                

                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    // ProtocolID must parse as int, or the method throws.
                    while (reader.Read())
                        ProtocolsID.Add(int.Parse(reader["ProtocolID"].ToString()));
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return ProtocolsID;
        }

        /// <summary>
        /// Осмотр и обработка возможных блокировок протокола во время проверки и создании контрольных заданий (возвращаемые)
        /// </summary>
        /// <param name="testTypeCode"></param>
        /// <param name="protocolID"></param>
        /// <param name="Expert"></param>
        /// <param name="Protocol"></param>
        /// <returns></returns>
        public MessagePack GetProtocolForExpertCheck(
            int testTypeCode,
            int protocolID,
            IExpert Expert,
            out IProtocol Protocol,
            int subjectCode)
        {
            // Checks stop at the first hit, in a fixed order: a load problem, another expert,
            // annulment, then a non-zero Condition. When GetProtocol leaves Flag false it has
            // built Protocol, so the checks below can dereference it.
            MessagePack msg = GetProtocol(testTypeCode, protocolID, out Protocol, subjectCode);

            // Flag can also be set by a parse or criteria message while Protocol exists. In that
            // case the access checks are skipped.
            if (msg.Flag)
                return msg;
            else if (!(Protocol.ExpertID == Expert.ExpertTRID))
            {
                // Protocol.ExpertID holds the TR-side id (the AIS query aliases ExpertTRID as
                // ExpertID), so it is compared with Expert.ExpertTRID.
                msg.Flag = true;
                msg.Message = "Протокол назначен другому эксперту";
                return msg;
            }
            else if (Protocol.IsAnnulled)
            {
                msg.Flag = true;
                msg.Message = "Протокол аннулирован или заблокирован администратором";
                return msg;
            }
            else if (Protocol.Condition != 0)
            {
                // TestReader protocols always report Condition 0, so this branch can only fire for
                // the AIS source.
                msg.Flag = true;
                msg.Message = "Протокол не доступен из-за его состояния обработки";
                return msg;
            }

            // Flag is still false here: the protocol is open to this expert.
            return msg;
        }

        /// <summary>
        /// Получить протокол проверки
        /// </summary>
        /// <param name="testTypeCode"></param>
        /// <param name="protocolID"></param>
        /// <param name="Protocol"></param>
        /// <returns></returns>
        public MessagePack GetProtocol(int testTypeCode, int protocolID, out IProtocol Protocol, int subjectCode)
        {
            MessagePack msg = new MessagePack();
            // Protocol stays null unless a row is read.
            Protocol = null;

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                if (DbName == Connections.DbNameFilter.AisIktVoice)
                {
                    // The AIS query casts IsAnnulled to int, so GetBoolFlag sees 0 or 1.
                    sqlCmd.CommandText = String.Format(@"
SELECT TOP 1 [P].[ID] as [ProtocolID]
,[P].[BeginDate] as [BeginDate]
,[P].[EndDate] as [EndDate]
,[E].[ExpertTRID] as [ExpertID]
,[E].[SurName]
,[E].[Name]
,[E].[SecondName]
,CAST([P].[IsAnnulled] as int) as [IsAnnulled]
,[P].[Condition]
,[P].[IsThird]
FROM [aex_Protocols] as [P] JOIN [aex_Experts] as [E]
ON [P].ExpertID = [E].ExpertID
WHERE [P].[ID] = {0}
AND [ExamID] = @examID",protocolID);
                    // The exam id comes from ExamManager rather than an argument and is passed as
                    // a string parameter.
                    sqlCmd.Parameters.AddWithValue("@examID", Convert.ToString((object)this.ExamManager.ExamGia.ExamID));
                }
                else if (DbName == Connections.DbNameFilter.TestReader)
                {
                    // TestReader has no Condition column, so 0 is supplied. IsThird is taken from
                    // any one string row of the protocol and is NULL when the protocol has none.
                    // SubjectCode is compared with ExamGia.ERBDExamGlobalID.
                    sqlCmd.CommandText = String.Format(@"
SELECT TOP 1 [UP].[ProtocolID]
,[UP].[BeginTime] as [BeginDate]
,[UP].[EndTime] as [EndDate]
,[UP].[ExpertID]
,[UX].[SirName] as [SurName]
,[UX].[FirstName] as [Name]
,[UX].[MiddleName] as [SecondName]
,[UP].[IsAnnulled]
,0 as [Condition]
,(SELECT TOP 1 [IsThird] FROM [useProtocolsStrings] WHERE ProtocolID = {0}) as [IsThird]
FROM [useProtocols] as [UP] JOIN [useExperts] as [UX]
ON UP.ExpertID = [UX].ExpertID
WHERE [ProtocolID] = {0}
AND [SubjectCode] = {1}", protocolID, ExamManager.ExamGia.ERBDExamGlobalID);
                }
                    
                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();

                    Protocol = new Protocol();
                    Protocol.ProtocolID = int.Parse(reader["ProtocolID"].ToString());
                    Protocol.ExpertID = int.Parse(reader["ExpertID"].ToString());
                    // Begin and end times are converted from their string form by
                    // DateTimeConverter.
                    Protocol.TRBeginTime = Helper.DateTimeConverter.Convert(reader["BeginDate"].ToString());
                    Protocol.TREndTime = Helper.DateTimeConverter.Convert(reader["EndDate"].ToString());
                    Protocol.Condition = int.Parse(reader["Condition"].ToString());

                    // ProtocolType depends only on the subjectCode argument, while the criteria
                    // below use ExamGia.SubjectCode.
                    Protocol.ProtocolType = Helper.DefineTechnology.DefineProtocolType(subjectCode);

                    // A bad flag does not stop loading: its message is recorded and the rest is
                    // still filled in. A NULL IsThird reads as "" and fails both parses in
                    // GetBoolFlag. Later messages overwrite earlier ones, so only the last problem
                    // is reported.
                    try
                    {
                        Protocol.IsAnnulled = GetBoolFlag(reader["IsAnnulled"].ToString());
                    }
                    catch (Exception)
                    {
                        msg.Flag = true;
                        msg.Message = string.Format("В протоколе {0} параметр IsAnnulled вернул неожиданное значение", protocolID);
                    }
                    try
                    {
                        Protocol.ThirdCheck = GetBoolFlag(reader["IsThird"].ToString());
                    }
                    catch (Exception)
                    {
                        msg.Flag = true;
                        msg.Message = string.Format("В протоколе {0} параметр IsThird вернул неожиданное значение", protocolID);
                    }
                    // Criteria and events come from the AIS database for either source, each
                    // through its own new AISDataBaseConnection.
                    Protocol.Criteria = new AISDataBaseConnection(this.AISDataBaseSetting)
                        .GetCriteria(testTypeCode,
                        this.ExamManager.ExamGia.SubjectCode);

                    Protocol.ProtocolEvent = new AISDataBaseConnection(this.AISDataBaseSetting)
                        .GetProtocolEvent(Protocol.ProtocolID);

                    // A missing criteria list still returns the Protocol, with Flag set.
                    if (Protocol.Criteria == null)
                    {
                        msg.Flag = true;
                        msg.Message = "В базе данных не найдены наименования критериев";
                    }  
                }
                else
                {
                    // No row: Flag is set and Protocol is left null.
                    msg.Flag = true;
                    msg.Message = "Протокол с введенным номером не найден в базе данных";
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return msg;
        }

        /// <summary>
        /// Получить строки из протокола проверки
        /// </summary>
        /// <param name="protocolID"></param>
        /// <returns></returns>
        public MessagePack GetProtocolString(int protocolID, out IList<ProtocolString>  ProtocolStrings)
        {
            MessagePack msg = new MessagePack();
            // ProtocolStrings stays null when the query returns no rows.
            ProtocolStrings = null;

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                if (DbName == Connections.DbNameFilter.AisIktVoice)
                {
                    // AIS rows use the task id as Identifier, and DISTINCT collapses duplicate
                    // join rows. Rows come in RowNumber order.
                    sqlCmd.CommandText = String.Format(@"
SELECT DISTINCT [P].[ID] as [ProtocolID]
,[PS].[RowNumber]
,CAST([PS].[IsAnnulled] as int) as [IsAnnulled]
,[SET].[TaskID] as [Identifier]
,[SET].[VariantCode] as [VariantNumber]
,[PS].[IsThird]
FROM [aex_Protocols] as [P] INNER JOIN [aex_ProtocolStrings] as [PS]
ON P.ID = PS.ProtocolID INNER JOIN [rbd_StationExamTasks] as [SET]
ON PS.TaskID = [SET].TaskID
WHERE [P].[ID] = {0}
AND [P].[ExamID] = @examID
ORDER BY [PS].[RowNumber]", protocolID);
                    sqlCmd.Parameters.AddWithValue("@examID", Convert.ToString((object)ExamManager.ExamGia.ExamID));
                }
                else if (DbName == Connections.DbNameFilter.TestReader)
                {
                    // TestReader rows report IsAnnulled as 0 and use the C blank identifier.
                    // SubjectCode is again compared with ERBDExamGlobalID.
                    sqlCmd.CommandText = String.Format(@"
SELECT [UP].[ProtocolID]
,[UPS].[RowNumber]
,0 as [IsAnnulled]
,[UBC].[Identifier]
,[UBC].[VariantNumber]
,[UPS].[IsThird]
FROM [useProtocols] UP INNER JOIN
[useProtocolsStrings] UPS
ON UP.ProtocolID = UPS.ProtocolID INNER JOIN [useBlanksC] UBC
ON UPS.BlankID = UBC.BlankID
WHERE [UP].[ProtocolID] = {0} AND 
[UP].[SubjectCode] = {1}
ORDER BY [UPS].[RowNumber]", protocolID, ExamManager.ExamGia.ERBDExamGlobalID);
                }


                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    ProtocolStrings = new List<ProtocolString>();
                    while (reader.Read())
                    {
                        ProtocolString elem = new ProtocolString();
                        elem.RowNumber = int.Parse(reader["RowNumber"].ToString());
                        // Any non-zero value marks the row annulled, so 1 and 2 both give true.
                        // TestReader rows are never annulled.
                        elem.Annulled = int.Parse(reader["IsAnnulled"].ToString()) == 0 ? false : true;
                        elem.Identifier = reader["Identifier"].ToString();
                        string KimNumber = "";

                        if (DbName == Connections.DbNameFilter.AisIktVoice)
                        {
                            // AIS identifiers are turned into kim numbers by computation, without
                            // a database call.
                            KimNumber = Helper.KimComputations.GetKimNumberFromBarcode(elem.Identifier);
                        }
                        else if (DbName == Connections.DbNameFilter.TestReader)
                        {
                            // PrintKimDBProject is compared case-insensitively and must not be
                            // null here. "exportfile" and "disable" both take the kim number from
                            // the ERBD database, whose settings are read from AIS. Any other value
                            // is used as the print-kim database name through TestReaderConnection.
                            // These connections are opened anew for each row while the outer
                            // reader stays open.
                            if (ExamManager.PrintKimDBProject.ToLower() == "exportfile")
                            {   
                                KimNumber = new ERBDConnection(
                                    new AISDataBaseConnection(
                                        AISDataBaseSetting)
                                            .GetErbdSettings())
                                            .GetKimNumberByBarcodeC(elem.Identifier);
                            }
                            else if (ExamManager.PrintKimDBProject.ToLower() == "disable")
                            {
                                KimNumber = new ERBDConnection(
                                    new AISDataBaseConnection(
                                        AISDataBaseSetting)
                                            .GetErbdSettings())
                                            .GetKimNumberByBarcodeC(elem.Identifier);
                            }
                            else
                                KimNumber = new TestReaderConnection(this.ExamManager).GetKimNumByBarcodeC(elem.Identifier);
                                
                            
                        }
                        // An unmatched barcode gives an empty kim number, which is still passed on
                        // to GetTask.
                        elem.KimNumber = KimNumber;

                        elem.VariantNumber = int.Parse(reader["VariantNumber"].ToString());

                        // A bad IsThird records a message with the row number, but the row is
                        // still added.
                        try
                        {
                            elem.IsThird = GetBoolFlag(reader["IsThird"].ToString());
                        }
                        catch (Exception)
                        {
                            msg.Flag = true;
                            msg.Message = string.Format("В протоколе {0} в строке {1} параметр IsThird вернул неожиданное значение", protocolID, elem.RowNumber);
                        }

                        elem.ProtocolStringTask = new AISDataBaseConnection(this.AISDataBaseSetting).GetTask(elem.KimNumber);

                        // Marks from other experts are loaded only for third-check rows.
                        if (elem.IsThird)
                            elem.ExpertsAndMarks = new AISDataBaseConnection(this.AISDataBaseSetting).GetExpertsAndMarks(ExamManager.TestType, elem.KimNumber, 0, ExamManager.ExamGia.SubjectCode);

                        ProtocolStrings.Add(elem);
                    }
                }
                else
                {
                    // No rows: Flag is set and ProtocolStrings stays null.
                    msg.Flag = true;
                    msg.Message = "Не найдено базе данных распределенных работ для указанного протокола проверки";
                }
                reader.Close();
                sqlCmd.Dispose();
            }

            return msg;
        }

        /// <summary>
        /// Accepts "True" or "False" in any case, otherwise an integer where only 1 means true. "1"
        /// gives true, "0" or "2" give false, and "" or "yes" throw, which callers turn into a
        /// MessagePack message.
        /// </summary>
        private bool GetBoolFlag(string value)
        {
            bool flag;
            if (bool.TryParse(value, out flag))
                return flag;
            else
            {
                int intFlag;
                if (int.TryParse(value, out intFlag))
                    return intFlag == 1;
                else
                    throw new Exception("GetBoolFlag_Error");
            }
        }
    }
}
