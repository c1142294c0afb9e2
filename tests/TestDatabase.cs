/*
 * Builds isolated fixtures for the tests: fresh temporary folders, a database opened in one of
 * them, a copy of the sample repository and an exam ready for listening. Parallel test runs are
 * switched off for the assembly because Open sets AisDirectories.LocalFolder, a value all tests
 * share.
 */
using System;
using System.IO;
using System.Linq;
using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Helper;
using DesktopAudioStation.Models.Abstract;
using DesktopAudioStation.Models.Entities;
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
            // A GUID without hyphens makes each folder unique; the folders stay behind under
            // das-tests in the temp path.
            string folder = Path.Combine(Path.GetTempPath(), "das-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static AisSQLiteConnection Open()
        {
            // The folder is set before the connection is created, so the new database lands in it
            // and not in the user's folder.
            AisDirectories.LocalFolder = NewFolder();
            return new AisSQLiteConnection();
        }

        /// <summary>
        /// A copy of stubs/SampleRepository in a temporary folder.
        /// </summary>
        public static string SampleRepository()
        {
            // The sample is found two levels above the test binaries; working on a copy lets tests
            // change files without touching the source.
            string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs", "SampleRepository"));
            string target = NewFolder();
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Cutting the source path and its separator leaves the file's path relative to the
                // source, which is rebuilt under the target.
                string copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return target;
        }

        /// <summary>
        /// An exam of a new database whose technical readiness points at the repository.
        /// </summary>
        public static IExam ExamWithReadiness(AisSQLiteConnection db, string repository)
        {
            // Single assumes the database held no exam before this call; the final read returns
            // the exam together with the readiness just stored.
            db.AddExam(new Exam { PackageID = Guid.NewGuid(), TestTypeCode = 9, RegionCode = 50, GovermentCode = 1, StationCode = 123, SubjectCode = 20, SubjectName = "Русский язык", ExamDate = new DateTime(2026, 2, 11) });
            IExam exam = db.GetExams().Single();
            exam.TechReadinessPack = new TechReadiness { DeviceID = "device", DeviceName = "Динамики", Repository = repository, SystemDateTime = DateTimeConvert.ForSQLite };
            db.AddTechReadiness(exam);
            return db.GetExams().Single();
        }
    }
}

