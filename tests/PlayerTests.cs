/*
 * Drives the audio player end to end: the listening form plays a selected answer, pause and resume
 * keep the stream position, and Initialization accepts Ogg data or files and refuses anything
 * else. Played output goes to the file named by the AUDIO_STUB_OUTPUT environment variable, and
 * that file's length shows how much audio reached the device. Each test clears the variable in
 * finally so later tests do not inherit it. Private fields and buttons are reached by reflection,
 * and the thread pumps messages while it waits so that queued UI work can run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DesktopAudioStation.Controls;
using DesktopAudioStation.Forms;
using DesktopAudioStation.Provider;
using NAudio.Wave;
using PartSrvc.Models.Entities;
using Player.Audio;
using Player.Controls;
using Xunit;

namespace Tests
{
    public class PlayerTests
    {
        /// <summary>
        /// Reads a private instance field by name; if the field is renamed, GetField returns null
        /// and the test fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static void PumpUntil(Func<bool> done)
        {
            // Gives up after 20 seconds, so stuck playback fails on the assertions instead of
            // hanging; DoEvents lets timer ticks and calls queued with BeginInvoke run on this
            // thread.
            var until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action while a timer closes the message boxes it opens; returns how many it closed.
        /// </summary>
        private static int DismissingMessageBoxes(Action action)
        {
            int closed = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot first, because closing a form removes it from
                    // OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        box.Close();
                        closed++;
                    }
                };
                timer.Start();
                // A WinForms timer ticks on this thread, so it can close a box only while
                // something is pumping messages, such as the box's own modal loop inside the
                // action.
                action();
            }
            return closed;
        }

        /// <summary>
        /// The audio of one pack-1 participant file, loaded through the same provider the program
        /// uses.
        /// </summary>
        private static byte[] SampleAnswer() =>
            ParticipantOfflineProvider.GetParticipantOfflineFromFile(Path.Combine(TestDatabase.SampleRepository(), "pack-1", "0d5e7a90-11c2-4b6e-8a3f-5c6d7e8f9001.json")).AudioData;

        [Fact]
        public void ListeningPlaysTheSelectedAnswerToTheDeviceAndMarksItListened()
        {
            var db = TestDatabase.Open();
            var exam = TestDatabase.ExamWithReadiness(db, TestDatabase.SampleRepository());
            string played = Path.Combine(TestDatabase.NewFolder(), "played.raw");
            Environment.SetEnvironmentVariable("AUDIO_STUB_OUTPUT", played);
            try
            {
                using (var form = new ListeningForm(db, exam))
                {
                    form.Show();
                    var player = Field<UPlayer>(form, "player");
                    var list = Field<UParticipantLV>(form, "participantLV").Controls.OfType<ListView>().Single();
                    int reads = 0;
                    // Counts AudioRead calls to check that the answer is read exactly once for one
                    // play.
                    player.AudioRead += model => reads++;

                    int ivanov = Array.FindIndex(ParticipantTests.Column(list, 1), name => name.StartsWith("Иванов"));
                    list.Items[ivanov].Selected = true;
                    Field<Button>(player, "buttonPlay").PerformClick();
                    // Waits until playback reaches the end and stops on its own.
                    PumpUntil(() => player.wavePlayer.PlaybackState == PlaybackState.Stopped);

                    Assert.Equal(1, reads);
                    // After a full play, column 9 reads Да, the position label shows the whole
                    // three seconds, and the form's info line counts one listened answer.
                    Assert.Equal("Да", list.Items[ivanov].SubItems[9].Text);
                    Assert.Equal("00:00:00/00:00:03", Field<Label>(player, "labelPosition").Text);
                    Assert.Contains("Прослушано: 1", Field<Label>(form, "labelInfo").Text);
                }
                // 3 s of 22050 Hz audio, played as 32-bit float stereo
                Assert.InRange(new FileInfo(played).Length / 8, 3 * 22050 * 9 / 10, 3 * 22050 * 11 / 10);
            }
            finally
            {
                Environment.SetEnvironmentVariable("AUDIO_STUB_OUTPUT", null);
            }

            // A fresh read from the database shows the listened mark was stored, not only shown in
            // the form.
            var reread = ParticipantDataPackProvider.GetParticipantDataPack(db.GetExams().Single()).SelectMany(p => p.Participants);
            Assert.Equal(new[] { "Иванов" }, reread.Where(p => p.FileIsListened).Select(p => p.Surname));
        }

        [Fact]
        public void PauseHoldsThePositionAndPlayResumesWithoutRepeating()
        {
            string played = Path.Combine(TestDatabase.NewFolder(), "played.raw");
            Environment.SetEnvironmentVariable("AUDIO_STUB_OUTPUT", played);
            try
            {
                using (var form = new Form())
                {
                    // The player is hosted in a plain form rather than ListeningForm, so no
                    // database is involved.
                    var player = new UPlayer(0);
                    form.Controls.Add(player);
                    form.Show();
                    // The in-memory overload returns null when it succeeds.
                    Assert.Null(player.Initialization(new ComModelToPlayer { AudioData = SampleAnswer() }));
                    var reader = Field<WaveStream>(player, "reader");

                    Field<Button>(player, "buttonPlay").PerformClick();
                    PumpUntil(() => reader.CurrentTime > TimeSpan.FromSeconds(1));
                    Field<Button>(player, "buttonPause").PerformClick();
                    // The position is taken right after the pause; half a second of pumping must
                    // leave it unchanged, which proves the output stops taking samples while
                    // paused.
                    long paused = reader.Position;
                    var until = DateTime.Now.AddMilliseconds(500);
                    PumpUntil(() => DateTime.Now > until);
                    Assert.Equal(PlaybackState.Paused, player.wavePlayer.PlaybackState);
                    Assert.Equal(paused, reader.Position);

                    Field<Button>(player, "buttonPlay").PerformClick();
                    PumpUntil(() => player.wavePlayer.PlaybackState == PlaybackState.Stopped);
                    // At the natural end the reader is rewound to 0; the output length below shows
                    // the part played before the pause was not played twice.
                    Assert.Equal(0, reader.Position);
                }
                Assert.InRange(new FileInfo(played).Length / 8, 3 * 22050 * 9 / 10, 3 * 22050 * 11 / 10);
            }
            finally
            {
                Environment.SetEnvironmentVariable("AUDIO_STUB_OUTPUT", null);
            }
        }

        [Fact]
        public void FileInitializationTakesOggAndRefusesAnUnknownExtensionOrAMissingFile()
        {
            string folder = TestDatabase.NewFolder();
            string ogg = Path.Combine(folder, "answer.ogg");
            File.WriteAllBytes(ogg, SampleAnswer());
            string text = Path.Combine(folder, "answer.txt");
            File.WriteAllText(text, "не аудио");
            var player = new UPlayer(0);

            // The file overload returns false on success, the reverse of the data overload's null;
            // the position label is filled from the file's length.
            Assert.False(player.Initialization(ogg));
            Assert.NotNull(player.wavePlayer);
            Assert.Equal("00:00:00/00:00:03", Field<Label>(player, "labelPosition").Text);

            // Each refusal returns true and shows exactly one message box; afterwards wavePlayer
            // is null, so a failed call discards the player set up before it.
            Assert.Equal(1, DismissingMessageBoxes(() => Assert.True(player.Initialization(text))));
            Assert.Equal(1, DismissingMessageBoxes(() => Assert.True(player.Initialization(Path.Combine(folder, "absent.ogg")))));
            Assert.Null(player.wavePlayer);
        }

        [Fact]
        public void UndecodableAudioIsReturnedAsAnError()
        {
            var player = new UPlayer(0);
            // 64 bytes holding no Ogg stream make the data overload return an error object and
            // leave no player.
            Assert.NotNull(player.Initialization(new ComModelToPlayer { AudioData = new byte[64] }));
            Assert.Null(player.wavePlayer);
        }

        [Fact]
        public void CaptureCallsListTheCaptureEndpoint()
        {
            // MMDeviceResolve lists one capture device, which is also the default capture device,
            // and its ID differs from that of the one render device.
            var capture = MMDeviceResolve.GetAudioCaptureCollection().Single();
            Assert.Equal("Микрофон (стенд)", capture.FriendlyName);
            Assert.Equal(capture.ID, MMDeviceResolve.GetAudioCaptureDefault().ID);
            Assert.NotEqual(capture.ID, MMDeviceResolve.GetAudioRenderCollection().Single().ID);
        }
    }
}
