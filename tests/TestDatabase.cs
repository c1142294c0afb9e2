using System;
using System.IO;
using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Helper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A station database in a new temporary folder, never the user's.
    /// </summary>
    public static class TestDatabase
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "das-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static AisSQLiteConnection Open()
        {
            AisDirectories.LocalFolder = NewFolder();
            return new AisSQLiteConnection();
        }
    }
}
