/*
 * Loads the player's button images from PNG files embedded in the assembly; each property read
 * decodes a fresh Bitmap from its manifest resource.
 */
using System.Drawing;

namespace Player.Properties
{
    /// <summary>
    /// Изображения кнопок плейера (PNG-файлы этой папки, встроенные в сборку)
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap play => Load("play.png");

        internal static Bitmap pause => Load("pause.png");

        internal static Bitmap stop => Load("stop.png");

        /// <summary>
        /// The resource name is the fixed prefix followed by the file name.
        /// </summary>
        private static Bitmap Load(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Player.Properties." + name))
                return new Bitmap(stream);
        }
    }
}
