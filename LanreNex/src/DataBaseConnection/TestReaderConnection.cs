/*
 * Queries the print-kim database named by ExamManager's PrintKim settings, translating between a C
 * barcode and its TaskNum in the printBarcode table, in either direction. Each lookup opens its
 * own connection and returns an empty string when nothing matches. MixedConnection uses
 * GetKimNumByBarcodeC when PrintKimDBProject is neither "exportfile" nor "disable".
 */
using System.Data.SqlClient;
using LanreNex.Models.Abstract;

namespace LanreNex.DataBaseConnection
{
    public class TestReaderConnection
    {
        SqlConnection SqlConn;
        private string ConnectionString;

        public TestReaderConnection(IExamManager ExamManager)
        {
            // Only the password is deciphered. Server, login and database name are used as stored.
            ConnectionString = string.Format("Data Source={0};User ID={1}; Password={2};Initial Catalog={3}",
                ExamManager.PrintKimServerName,
                ExamManager.PrintKimServerLogin,
                Helper.Crypt.DeCipher(ExamManager.PrintKimServerPassword),
                ExamManager.PrintKimDBProject);
        }

        public string GetKimNumByBarcodeC(string barcodeC)
        {
            string KimNumber = "";

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                sqlCmd.CommandText = @"
SELECT [TaskNum]
FROM [printBarcode]
WHERE [Barcode_C] = @barcodeC";
                // A null barcode is searched as an empty string. With several matches, the first
                // row read wins.
                sqlCmd.Parameters.AddWithValue("@barcodeC", barcodeC ?? "");


                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    KimNumber = reader["TaskNum"].ToString();
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return KimNumber;
        }

        public string GetBarcodeABByKimNum(string kimNum)
        {
            string BarcodeAB = "";

            using (this.SqlConn = new SqlConnection(ConnectionString))
            {
                SqlCommand sqlCmd = this.SqlConn.CreateCommand();
                SqlConn.Open();

                sqlCmd.CommandText = @"
SELECT [Barcode_AB]
FROM [printBarcode]
WHERE [TaskNum] = @kimNum";
                // kimNum is sent as text, and a null becomes an empty string. A NULL Barcode_AB
                // reads as "".
                sqlCmd.Parameters.AddWithValue("@kimNum", kimNum ?? "");


                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    BarcodeAB = reader["Barcode_AB"].ToString();
                }
                reader.Close();
                sqlCmd.Dispose();
            }
            return BarcodeAB;
        }
    }
}
