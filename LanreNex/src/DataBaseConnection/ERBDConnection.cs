/*
 * Reads exam data from the ERBD database: experts eligible to check a subject on an exam, the
 * current scheme version, and kim numbers and barcodes from use_printBarcodeNumber. A constructor
 * builds the connection string once, deciphering only the password. Each query method then opens
 * its own short-lived connection inside a using block, reads rows into model objects and returns
 * them. A method that finds no match returns an empty result (an empty list, an empty string or a
 * fresh object) instead of null. Values are read through ToString, so NULL columns arrive as empty
 * strings and fail wherever they are parsed.
 */
using LanreNex.Models.Abstract;
using LanreNex.Models.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace LanreNex.DataBaseConnection
{
    public class ERBDConnection
    {
        /// <summary>
        /// Each query method replaces this with a new connection, which that method's using block
        /// disposes. No method reads it outside that block.
        /// </summary>
        private SqlConnection SqlConn;
        private string ConnectionString;

        /// <summary>
        /// Подключение к базе данных.
        /// </summary>
        public ERBDConnection(string ServerName, string ServerLogin, string ServerPassword, string DataBaseName)
        {
            ConnectionString = GetConnectionString(ServerName, ServerLogin, ServerPassword, DataBaseName);
        }

        /// <summary>
        /// Подключение к базе данных.
        /// </summary>
        public ERBDConnection(Models.Abstract.IErbdSetting erbdSettings)
        {
            // Gives the same string as the four-argument form. Only the password taken from the
            // settings is deciphered.
            ConnectionString = GetConnectionString(erbdSettings.ServerName, erbdSettings.ServerLogin, erbdSettings.ServerPassword, erbdSettings.DataBaseName);
        }

        /// <summary>
        /// ServerPassword must be enciphered text. Server, login and database name are inserted
        /// literally.
        /// </summary>
        private string GetConnectionString(string ServerName, string ServerLogin, string ServerPassword, string DataBaseName)
        {
            return string.Format("Data Source={0};User ID={1}; Password={2};Initial Catalog={3}",
                ServerName,
                ServerLogin,
                Helper.Crypt.DeCipher(ServerPassword),
                DataBaseName);
        }

        /// <summary>
        /// Возвращает коллекцию экспертов, которые могут быть выбраны для проверки на экзамне.
        /// </summary>
        /// <param name="erbdExamGlobalID">Код экзамена из таблицы rbd_GlobalExams </param>
        /// <param name="subjectCode">Код проверяемого предмета</param>
        /// <returns></returns>
        public IList<IExpert> GetExpertsOnExam(int erbdExamGlobalID, int subjectCode)
        {
            IList<IExpert> ExpertPairInfosExam = new List<IExpert>();
            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                // Both integers are formatted into the batch as literals and copied into T-SQL
                // variables. One row comes back for each pairing of an exam link for this global
                // exam with a non-deleted subject link for this subject, so an expert with no such
                // subject link is left out.
                sqlCmd.CommandText = string.Format(@"
DECLARE @_examGlobalID int SET @_examGlobalID = {0};
DECLARE @_subjectCode int SET @_subjectCode = {1};

SELECT [E].[ExpertID]
      ,[EE].[ID] as [ExpertExamID]
      ,[E].[REGION]      
      ,[ExpertCode]
      ,[Surname]
      ,[Name]
      ,[SecondName]
      ,[DocumentSeries]
      ,[DocumentNumber] 
	  ,[ES].[ThirdVerifyAcc]
  FROM [rbd_Experts] as E 
  JOIN [rbd_ExpertsExams] as EE ON E.ExpertID = EE.ExpertID 
  JOIN [rbd_ExpertsSubjects] as ES ON E.ExpertID = ES.ExpertID AND ES.IsDeleted IS NULL	AND ES.SubjectCode = @_subjectCode
  where E.IsDeleted = 0
  AND EE.ExamGlobalID = @_examGlobalID",
                    erbdExamGlobalID, subjectCode);


                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // ExpertExamID must be text that Guid.Parse accepts, and ThirdVerifyAcc
                        // must read as True or False. A NULL there becomes an empty string, and
                        // bool.Parse throws a FormatException that leaves the loop part-way while
                        // using still disposes the connection.
                        ExpertPairInfosExam.Add(new Expert
                        {
                            GUID = Guid.Parse(reader["ExpertExamID"].ToString()),
                            Name = reader["Name"].ToString(),
                            Secondname = reader["SecondName"].ToString(),
                            Surname = reader["Surname"].ToString(),
                            DocumentSeries = reader["DocumentSeries"].ToString(),
                            DocumentNumber = reader["DocumentNumber"].ToString(),
                            ThirdCheck = bool.Parse(reader["ThirdVerifyAcc"].ToString())

                        });
                    }
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return ExpertPairInfosExam;
        }

        /// <summary>
        /// Возвращает информацию о текущем действующем плане-схеме
        /// </summary>
        /// <returns></returns>
        public IFtcSchemeInfo GetSchemeInfo()
        {
            IFtcSchemeInfo FtcSchemeInfo = new FtcSchemeInfo();

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                sqlCmd.CommandText = string.Format(@"
SELECT [SchemeVersionID]
,[SchemeVersionDate]
,[SchemeTypeCode]
FROM [dat_SchemeVersions]");

                SqlDataReader reader = sqlCmd.ExecuteReader();
                // Read's result is not checked. Only the first row the reader yields is used, and
                // with no rows, reading a column throws InvalidOperationException.
                reader.Read();
                FtcSchemeInfo.Version = reader["SchemeVersionID"].ToString();
                FtcSchemeInfo.Date = reader["SchemeVersionDate"].ToString();
                // SchemeTypeCode must parse as an int. Version and Date keep the column text.
                FtcSchemeInfo.TypeCode = int.Parse(reader["SchemeTypeCode"].ToString());
                reader.Close();
                sqlCmd.Dispose();
            }
            return FtcSchemeInfo;
        }

        /// <summary>
        /// Looks up the TaskNumber recorded for a C barcode. MixedConnection.GetProtocolString
        /// calls it for TestReader rows. Returns an empty string when no row matches, and with
        /// several matches only the first row read is used.
        /// </summary>
        public string GetKimNumberByBarcodeC(string barcodeC)
        {
            string KimNumber = "";

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                sqlCmd.CommandText = @"
  SELECT [TaskNumber]
  FROM [use_printBarcodeNumber]
  WHERE [Barcode_C] = @barcodeC";
                // A null barcode is sent as an empty string, so it matches only rows whose
                // Barcode_C is empty.
                sqlCmd.Parameters.AddWithValue("@barcodeC", barcodeC ?? "");


                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    KimNumber = reader["TaskNumber"].ToString();
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return KimNumber;            
        } 

        /// <summary>
        /// Получить список бланков
        /// </summary>
        /// <param name="TestTypeCode"></param>
        /// <param name="SubjectCode"></param>
        /// <param name="ExamDate"></param>
        /// <returns></returns>
        public List<ComplectInfo> GetKimBarcodeAbOnExam(int TestTypeCode, int SubjectCode, string ExamDate)
        {
            List<ComplectInfo> ComplectsExam = new List<ComplectInfo>();
            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                // Test type and subject are inlined as integers. The date goes through the
                // @examDate parameter into a varchar(10) variable, so it has to match the stored
                // text exactly. Rows without a TaskNumber or a Barcode_AB are skipped.
                sqlCmd.CommandText = string.Format(@"
DECLARE @_testTypeCode int SET @_testTypeCode = {0};
DECLARE @_subjectCode int SET @_subjectCode = {1};
DECLARE @_examDate varchar(10) SET @_examDate = @examDate;
SELECT [Variant]
      ,[TaskNumber]
      ,[Barcode_R]
      ,[Barcode_C]
      ,[Barcode_C2]
      ,[Barcode_AB]
FROM [use_printBarcodeNumber] as PBN
WHERE [TestTypeCode] = @_testTypeCode
AND [SubjectCode] = @_subjectCode
AND [ExamDate] = @_examDate
AND [TaskNumber] IS NOT NULL
AND [Barcode_AB] IS NOT NULL", TestTypeCode, SubjectCode);
                // A null date is sent as an empty string.
                sqlCmd.Parameters.AddWithValue("@examDate", ExamDate ?? "");

                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    // Count numbers the complects from 1 in the order the reader returns them, so
                    // three rows get 1, 2 and 3. The query has no ORDER BY.
                    int Count = 0;
                    while (reader.Read())
                    {
                        Count += 1;
                        ComplectsExam.Add(new ComplectInfo
                        {
                            Variant = reader["Variant"].ToString(),
                            KimNumber = reader["TaskNumber"].ToString(),
                            Barcode_R = reader["Barcode_R"].ToString(),
                            Barcode_AB = reader["Barcode_AB"].ToString(),
                            Barcode_C = reader["Barcode_C"].ToString(),
                            Barcode_C2 = reader["Barcode_C2"].ToString(),
                            Count = Count
                        });
                    }
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return ComplectsExam;
        }

        /// <summary>
        /// Returns a fresh UsePrintBarcodeNumber. IsExist is set to true only when a row matches;
        /// otherwise the caller gets the object as constructed.
        /// </summary>
        public UsePrintBarcodeNumber GetUsePrintBarcodeNumber(int testTypeCode, string taskNumber, int subjectCode)
        {
            UsePrintBarcodeNumber usePrintBarcodeNumber = new UsePrintBarcodeNumber();

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                // taskNumber is parsed to int while the command text is built, so non-numeric text
                // throws a FormatException after the connection is open. Leading zeros fall away:
                // "007" matches TaskNumber 7.
                sqlCmd.CommandText = string.Format(@"
DECLARE @_testTypeCode int SET @_testTypeCode = {0};
DECLARE @_taskNumber int SET @_taskNumber = {1};
DECLARE @_subjectCode int SET @_subjectCode = {2};
SELECT [TaskNumber]
	  ,[SubjectCode]
      ,[ExamDate]
      ,[Variant]
      ,[Barcode_R]
      ,[Barcode_C]
      ,[Barcode_C2]
      ,[Barcode_AB]
FROM [use_printBarcodeNumber] as PBN
WHERE [TestTypeCode] = @_testTypeCode
AND [TaskNumber] = @_taskNumber
AND SubjectCode = @_subjectCode", testTypeCode, int.Parse(taskNumber), subjectCode);
                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();

                    usePrintBarcodeNumber.IsExist = true;
                    // SubjectCode and Variant must hold integers. A NULL there gives an empty
                    // string, and int.Parse throws.
                    usePrintBarcodeNumber.SubjectCode = int.Parse(reader["SubjectCode"].ToString());
                    usePrintBarcodeNumber.Variant = int.Parse(reader["Variant"].ToString());
                    // TaskNumber keeps the caller's text rather than the column value, so the
                    // "007" example above comes back as "007".
                    usePrintBarcodeNumber.TaskNumber = string.IsNullOrEmpty(reader["TaskNumber"].ToString()) ? "" : taskNumber;
                    // NULL columns read as empty strings through ToString, so a missing date or
                    // barcode ends up as "".
                    usePrintBarcodeNumber.ExamDate = string.IsNullOrEmpty(reader["ExamDate"].ToString()) ? "" : reader["ExamDate"].ToString();
                    usePrintBarcodeNumber.Barcode_R = string.IsNullOrEmpty(reader["Barcode_R"].ToString()) ? "" : reader["Barcode_R"].ToString();
                    usePrintBarcodeNumber.Barcode_C = string.IsNullOrEmpty(reader["Barcode_C"].ToString()) ? "" : reader["Barcode_C"].ToString();
                    usePrintBarcodeNumber.Barcode_C2 = string.IsNullOrEmpty(reader["Barcode_C2"].ToString()) ? "" : reader["Barcode_C2"].ToString();
                    usePrintBarcodeNumber.Barcode_AB = string.IsNullOrEmpty(reader["Barcode_AB"].ToString()) ? "" : reader["Barcode_AB"].ToString();
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return usePrintBarcodeNumber;
        }
    }
}
