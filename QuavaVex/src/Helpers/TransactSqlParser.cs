using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using QuavaVex.Digest.Enumerators;
using QuavaVex.Files;
using QuavaVex.RegularExpressions.Patterns;


namespace QuavaVex.Helpers
{
    /// <summary>
    /// Реализует регулярные выражения и их применение к типовым запросам
    /// на SQL Server. Не применяются для сложных, вложенных запросов.
    /// </summary>
    public static class TransactSqlParser
    {
        /// <summary>
        /// Указывает тип события, используемого для вывода информации в консоль.
        /// </summary>
        public delegate void Fink(string message, SqlError error = null);


        /// <summary>
        /// These members are static, so every caller shares one adapter, connection and command for
        /// the whole process.
        /// </summary>
        private static SqlDataAdapter DbAdapter;
        /// <summary>
        /// One shared connection for all callers of this class.
        /// </summary>
        private static SqlConnection DbConnection;
        /// <summary>
        /// One shared command for all callers of this class.
        /// </summary>
        private static SqlCommand DbCommand;
        /// <summary>
        /// Содержит сообщения LOG.
        /// </summary>
        private static List<string> DbLogs = new List<string>();
        /// <summary>
        /// Two separate handler slots are kept for the InfoMessage event, so that each one can be
        /// detached on its own.
        /// </summary>
        private static SqlInfoMessageEventHandler InfoMessageHandler;
        /// <summary>
        /// Second handler slot, detached separately from the first.
        /// </summary>
        private static SqlInfoMessageEventHandler InfoMessageHandler2;
        /// <summary>
        /// Console output sink; the SqlError argument defaults to null for plain messages.
        /// </summary>
        private static Fink OutInformation;
    }
}
