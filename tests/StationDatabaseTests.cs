/*
 * Tests the station's SQLite database through AisSQLiteConnection and the login helpers of Main,
 * each test working on a new database in its own temporary folder.
 */
using System;
using System.Linq;
using Cipher;
using DesktopAudioStation;
using DesktopAudioStation.Models.Entities;
using Xunit;

namespace Tests
{
    public class StationDatabaseTests
    {
        [Fact]
        public void FirstStartCreatesAndSeedsTheDatabase()
        {
            // Opening a database in an empty folder creates it and seeds regions, test types and
            // two users; user 2 holds both roles 1 and 2.
            var db = TestDatabase.Open();
            Assert.Contains(db.GetRegions(), r => r.RegionCode == 77 && r.RegionName == "г. Москва");
            Assert.Contains(db.GetTestTypes(), t => t.TestTypeCode == 9);
            var users = db.GetUsers();
            Assert.Equal(2, users.Count);
            Assert.Equal(new[] { 1, 2 }, users.Single(u => u.UserID == 2).Roles.Select(r => r.RoleID).OrderBy(i => i));
        }

        [Fact]
        public void LoginFindsTheUserBySeededPasswordAndRefusesAWrongOne()
        {
            var db = TestDatabase.Open();
            // FindUser finds a user by password alone, and HasRole checks that user's roles
            // against the role constants.
            var tech = Main.FindUser(db, "<TECH_USER_PASSWORD>");
            Assert.Equal(1, tech.UserID);
            Assert.True(Main.HasRole(tech, Main.RoleTechnician));
            Assert.False(Main.HasRole(tech, Main.RoleExpert));
            Assert.True(Main.HasRole(Main.FindUser(db, "<EXPERT_USER_PASSWORD>"), Main.RoleExpert));
            Assert.Null(Main.FindUser(db, "wrong"));
        }

        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneNoLongerDoes()
        {
            var db = TestDatabase.Open();
            var user = Main.FindUser(db, "<EXPERT_USER_PASSWORD>");
            // The stored password is ciphered with Crypt.Cipher before it is saved, while FindUser
            // takes plain text.
            db.UpdateUserPassword(user, Crypt.Cipher("новый"));
            Assert.Equal(user.UserID, Main.FindUser(db, "новый").UserID);
            Assert.Null(Main.FindUser(db, "<EXPERT_USER_PASSWORD>"));
        }

        [Fact]
        public void AddedExamIsListedRefusedTwiceAndRemovable()
        {
            var db = TestDatabase.Open();
            var exam = new Exam { PackageID = Guid.NewGuid(), TestTypeCode = 9, RegionCode = 50, GovermentCode = 1, StationCode = 123, SubjectCode = 20, SubjectName = "Русский язык", ExamDate = new DateTime(2026, 2, 11) };
            // AddExam returns true on insert, and GetExams fills the region and test type names
            // from the seeded tables by code; adding the same exam again returns false until it is
            // removed.
            Assert.True(db.AddExam(exam));
            var listed = db.GetExams().Single();
            Assert.Equal("Московская область", listed.RegionName);
            Assert.Equal("Итоговое собеседование по русскому языку в устной форме 9 классы", listed.TestTypeName);
            Assert.Equal(exam.ExamDate, listed.ExamDate);
            Assert.Null(listed.TechReadinessPack);

            Assert.False(db.AddExam(exam));

            db.RemoveExam(listed);
            Assert.Empty(db.GetExams());
            Assert.True(db.AddExam(exam));
        }
    }
}
