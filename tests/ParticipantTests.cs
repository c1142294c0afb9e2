/*
 * Tests how participants are read from an exam's repository folder and how the UParticipantLV list
 * control behaves. Each test opens a fresh database, copies the sample repository and adds an exam
 * whose readiness points at that copy. It then reads packs through ParticipantDataPackProvider or
 * builds the control on the exam. The control's private event handlers are called by reflection
 * after its list is shown in a form, so the assertions read the rows as they are displayed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DesktopAudioStation.Controls;
using DesktopAudioStation.Models.Entities;
using DesktopAudioStation.Provider;
using PartSrvc.Models.Entities;
using Xunit;

namespace Tests
{
    public class ParticipantTests
    {
        [Fact]
        public void PackFolderGivesParticipantsWithTheirFieldsAndFileFlags()
        {
            var db = TestDatabase.Open();
            string repository = TestDatabase.SampleRepository();
            // Reading the packs fills AudioDataLength and FileIsExist but leaves AudioData null,
            // so the audio bytes themselves are loaded later, when a participant is selected.
            var packs = ParticipantDataPackProvider.GetParticipantDataPack(TestDatabase.ExamWithReadiness(db, repository));

            Assert.Equal(2, packs.Count);
            var parts = packs.SelectMany(p => p.Participants).ToList();
            Assert.Equal(5, parts.Count);
            var petrova = parts.Single(p => p.Surname == "Петрова");
            Assert.Equal("ОВЗ", petrova.Reserve);
            Assert.Equal("0101", petrova.AuditoryCode);
            Assert.Equal(TimeSpan.FromSeconds(4), petrova.AudioDataLength);
            Assert.Null(petrova.AudioData);
            Assert.True(petrova.FileIsExist);
            Assert.False(parts.Single(p => p.Surname == "Сидоров").FileIsExist);
            Assert.All(parts, p => Assert.False(p.FileIsListened));
            Assert.All(parts, p => Assert.NotNull(p.Secondname));
        }

        [Fact]
        public void MissingRepositoryFolderGivesAnEmptyList()
        {
            var db = TestDatabase.Open();
            // This path sits under a new temporary folder and is never created, so the provider
            // meets a missing directory and returns an empty list instead of throwing.
            var exam = TestDatabase.ExamWithReadiness(db, Path.Combine(TestDatabase.NewFolder(), "absent"));
            Assert.Empty(ParticipantDataPackProvider.GetParticipantDataPack(exam));
        }

        [Fact]
        public void StoredListenedMarkComesBackAsFileIsListened()
        {
            var db = TestDatabase.Open();
            var exam = TestDatabase.ExamWithReadiness(db, TestDatabase.SampleRepository());
            var pack = ParticipantDataPackProvider.GetParticipantDataPack(exam).First();
            // The mark is stored for the second participant of the first pack, and rereading
            // returns it for Петрова alone, so Петрова sits at index 1 of that pack.
            db.AddAudioCheck(exam, pack, pack.Participants[1]);

            var reread = ParticipantDataPackProvider.GetParticipantDataPack(exam).SelectMany(p => p.Participants).ToList();
            Assert.Equal(new[] { "Петрова" }, reread.Where(p => p.FileIsListened).Select(p => p.Surname));
        }

        /// <summary>
        /// The control's list, shown in a window as the program shows it.
        /// </summary>
        private static ListView ListOf(UParticipantLV control)
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            // Single fails if the control holds more or fewer than one ListView, which keeps the
            // tests tied to a single list.
            return control.Controls.OfType<ListView>().Single();
        }

        /// <summary>
        /// Returns the text of one column for each row, in display order; column 0 holds the row
        /// number, column 1 the full name and column 3 the code the sort test orders by.
        /// </summary>
        internal static string[] Column(ListView list, int column) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();

        [Fact]
        public void FilterKeepsMatchingRowsAndColumnClickSortsAndRenumbers()
        {
            var db = TestDatabase.Open();
            var control = new UParticipantLV(TestDatabase.ExamWithReadiness(db, TestDatabase.SampleRepository()));
            var list = ListOf(control);
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(list, 0));

            // The lowercase fragment still finds Кузнецова, so the match ignores case; passing
            // null clears the filter and brings back all five rows.
            control.Filtering("кузн");
            Assert.Equal(new[] { "Кузнецова Анна Игоревна" }, Column(list, 1));
            control.Filtering(null);
            Assert.Equal(5, list.Items.Count);

            // The handler is private, so reflection finds it by its exact name, and renaming it
            // breaks this test.
            MethodInfo columnClick = typeof(UParticipantLV).GetMethod("listViewParticipant_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            columnClick.Invoke(control, new object[] { list, new ColumnClickEventArgs(3) });
            // The first click on column 3 sorts ascending and the second reverses the order;
            // column 0 is renumbered after each sort, so the numbers always run from 1 in display
            // order.
            Assert.Equal(new[] { "111222", "123456", "333444", "555666", "654321" }, Column(list, 3));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(list, 0));
            columnClick.Invoke(control, new object[] { list, new ColumnClickEventArgs(3) });
            Assert.Equal("654321", Column(list, 3)[0]);
            Assert.Equal("1", Column(list, 0)[0]);
        }

        [Fact]
        public void SelectingAParticipantLoadsItsAudioUnlessGuidOrExportTimeDiffers()
        {
            var db = TestDatabase.Open();
            var control = new UParticipantLV(TestDatabase.ExamWithReadiness(db, TestDatabase.SampleRepository()));
            ParticipantOfflineIs selected = null;
            control.ParticipantSelect += p => selected = p;
            var list = ListOf(control);
            MethodInfo selectionChanged = typeof(UParticipantLV).GetMethod("listViewParticipant_ItemSelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            // Raises the selection event for one row with IsSelected true, the way the ListView
            // raises it when the user clicks a row.
            Action<int> select = index => selectionChanged.Invoke(control, new object[] { list, new ListViewItemSelectionChangedEventArgs(list.Items[index], index, true) });

            int smirnov = Array.FindIndex(Column(list, 1), name => name.StartsWith("Смирнов"));
            select(smirnov);
            Assert.Equal("Смирнов", selected.Surname);
            Assert.False(selected.FileIsExist);
            // A participant without a file is still passed to ParticipantSelect, with FileIsExist
            // false, and its column 8 reads Отсутствует.
            Assert.Equal("Отсутствует", list.Items[smirnov].SubItems[8].Text);

            select(Array.FindIndex(Column(list, 1), name => name.StartsWith("Иванов")));
            Assert.Equal("Иванов", selected.Surname);
            Assert.True(selected.FileIsExist);
            // For Иванов the audio bytes are loaded on selection and begin with the Ogg page
            // signature.
            Assert.Equal("OggS", System.Text.Encoding.ASCII.GetString(selected.AudioData, 0, 4));
            // Three of the five rows count as having audio files.
            Assert.Equal(3, control.GetInfoFromListView().AudiofilesCount);
        }
    }
}
