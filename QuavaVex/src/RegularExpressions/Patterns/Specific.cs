namespace QuavaVex.RegularExpressions.Patterns
{
    /// <summary>
    /// Implements RegEx patterns.
    /// </summary>
    public static class Specific
    {
        /// <summary>
        /// Выделяет имя пакета.
        /// </summary>
        public static string PackageNamePattern;

        /// <summary>
        /// Выделяет имя задания.
        /// </summary>
        public static string TaskNamePattern;

        /// <summary>
        /// Выделяет правую часть между символами '&gt;' и '&lt;'.
        /// </summary>
        public static string SheetValuePattern;

        /// <summary>
        /// Выделяет информацию из строки состояния, установленной процедурой
        /// test_control_battery.ahk, в частности, после замены строк #%1, вместо #1.
        /// </summary>
        public static string ProgressInfoPattern;

        /// <summary>
        /// Выделяет части пути к скриптовым файлам в форме [scripted] + значение/file.ext
        /// </summary>
        public static string ScriptedPathPattern;

        /// <summary>
        /// Имя контейнера КЕГЭ по умолчанию.
        /// </summary>
        public static string KegeContainerPattern;
    }
}
