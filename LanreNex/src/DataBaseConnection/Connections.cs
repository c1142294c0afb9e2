/*
 * Builds a SQL Server connection string for one of the two databases chosen by DbNameFilter.
 * MixedConnection calls it once in its constructor, so all of its later queries use the chosen
 * source.
 */
namespace LanreNex.DataBaseConnection
{
    public static class Connections
    {
        public enum DbNameFilter
        {
            AisIktVoice = 1,
            TestReader = 2
        }

        public static string Get(DbNameFilter dbName, Models.Abstract.IAISDBSetting AISDataBaseSetting, Models.Abstract.IExamManager ExamManager)
        {
            // All four AIS setting values go through DeCipher before they are placed in the
            // string.
            if (dbName == DbNameFilter.AisIktVoice)
                return string.Format("Data Source={0};User ID={1}; Password={2};Initial Catalog={3}",
                    Helper.Crypt.DeCipher(AISDataBaseSetting.ServerName),
                    Helper.Crypt.DeCipher(AISDataBaseSetting.ServerLogin),
                    Helper.Crypt.DeCipher(AISDataBaseSetting.ServerPassword),
                    Helper.Crypt.DeCipher(AISDataBaseSetting.DataBaseName));
            else if (dbName == DbNameFilter.TestReader)
                return string.Format("Data Source={0};User ID={1}; Password={2};Initial Catalog={3}",
                    ExamManager.TestReaderServerName,
                    ExamManager.TestReaderServerLogin,
                    Helper.Crypt.DeCipher(ExamManager.TestReaderServerPassword),
                    ExamManager.TestReaderDBProject);
            else
                throw new System.Exception("dbNameFilter отсутствует в списке");
        }
    }
}
