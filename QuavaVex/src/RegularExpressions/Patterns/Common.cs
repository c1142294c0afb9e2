namespace QuavaVex.RegularExpressions.Patterns
{
    /// <summary>
    /// This special class provides a collection of common patterns.
    /// </summary>
    public struct Common
    {
        /// <summary>
        /// Standard GUID pattern.
        /// </summary>
        public static string GuidPattern = @"%";

        /// <summary>
        /// Standard date pattern.
        /// </summary>
        public static string DatePattern = @"%";

        /// <summary>
        /// Pattern for integer enum values; the field name is spelled Pattren.
        /// </summary>
        public static string IntegerEnumPattren = @"%";

        /// <summary>
        /// Выделяет простую строку.
        /// </summary>
        public static string StringPattern = @"%";

        /// <summary>
        /// Pattern for aggregated subqueries.
        /// </summary>
        public static string AggregatedSubQueries = @"%";

        /// <summary>
        /// Запрещает целочисленный ввод.
        /// </summary>
        public static string NonDigitPattern = @"%";

        /// <summary>
        /// Цельночисленное значение.
        /// </summary>
        public static string Numeric = @"%";

        /// <summary>
        /// Pattern for white space.
        /// </summary>
        public static string WhiteSpacesPattern = @"%";

        /// <summary>
        /// Сигнатура команды присвоения локальной переменной.
        /// </summary>
        public static string SetVariablePattern = @"%";

        /// <summary>
        /// Сигнатура команды присвоения входного параметра.
        /// </summary>
        public static string SetParameterPattern = @"%";

        /// <summary>
        /// Сигнатура команды в форме %name:var=value&amp;...&amp;...,
        /// где var - имя переменной, value - её значение.
        /// </summary>
        public static string GetVariablePattern = @"%";

        /// <summary>
        /// Сигнатура команды в форме %name:par=value&amp;...&amp;...,
        /// где par - имя переменной, value - её значение.
        /// </summary>
        public static string GetParameterPattern = @"%";

        /// <summary>
        /// Использует конструкцию PRINT
        /// </summary>
        public static string PrintFPattern = @"%";
    }
}
