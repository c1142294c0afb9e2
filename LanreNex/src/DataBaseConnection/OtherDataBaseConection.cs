/*
 * Lists the databases on the server behind connectionString that the login can open and whose
 * names start with CommonResources.DbName.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace LanreNex.DataBaseConnection
{
    public class OtherDataBaseConection
    {
        public IList<string> GetAISProjects(string connectionString)
        {
            IList<string> collection = new List<string>();
            using (SqlConnection SqlConn = new SqlConnection(connectionString))
            {
                SqlCommand sqlCmd = SqlConn.CreateCommand();
                SqlConn.Open();

                // has_dbaccess(name)=1 keeps only databases the current login may use. Names come
                // back in descending order.
                sqlCmd.CommandText = string.Format(
@"SELECT name from master..sysdatabases WHERE has_dbaccess(name)=1 AND name LIKE '{0}%' ORDER BY name DESC",
                    CommonResources.DbName);

                SqlDataReader reader = sqlCmd.ExecuteReader();
                if (reader.HasRows)
                    while (reader.Read())
                        collection.Add(reader["name"].ToString());
                // Errors from closing the reader are swallowed, so the collected names are still
                // returned.
                try
                {
                    reader.Close();
                }
                catch (System.Exception) { }
                sqlCmd.Dispose();
            }

            return collection;
        }
    }
}
