/*
 * Declares Calculate.StringStyle, which selects among four string representations numbered zero to
 * three.
 */
namespace QuavaVex.Files
{
    public static class Calculate
    {
        /// <summary>
        /// Способ представления строки.
        /// </summary>
        public enum StringStyle
        {
            AsIs = 0,
            ReplaceWithSpaces = 1,
            Solid = 2,
            AsGuid = 3,
        }
    }
}
