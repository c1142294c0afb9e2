/*
 * Checks QuavaVex helpers: conversion between relative and full paths, FolderWatcher polling with
 * its mask, suspension and error capture, saving and reloading Panels settings, and SchemeHeader
 * cloning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using QuavaVex.CustomConfiguration;
using QuavaVex.Files;
using QuavaVex.Helpers;
using Xunit;

namespace Tests
{
    public class QuavaVexTests
    {
        [Fact]
        public void PathsResolveBothWays()
        {
            string root = Path.Combine(Path.GetTempPath(), "qv-path");
            string app = Path.Combine(root, "app");
            // The base ends in a backslash and ..\ climbs out of app, giving root\data\a.txt;
            // ToRelativePath takes the base without a trailing separator and gives ..\data\a.txt
            // back.
            string full = QuavaVex.Convert.Path.ToFullPath(app + "\\", "..\\data\\a.txt");
            Assert.Equal(Path.Combine(root, "data", "a.txt"), full);
            Assert.Equal(Path.Combine("..", "data", "a.txt"), QuavaVex.Convert.Path.ToRelativePath(app, full));
        }

        [Fact]
        public void FolderWatcherReportsEachNewFileOnceAndNothingWhileSuspended()
        {
            string folder = TestDatabase.NewFolder();
            // a.txt exists before Start yet is reported on the first poll, so files already
            // present count as new.
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            var reported = new List<string>();
            using (var watcher = new FolderWatcher { Folder = folder, Mask = "*.txt", Interval = 20 })
            {
                // The event comes from another thread, since this thread only sleeps while
                // waiting, so the list is locked on every add.
                watcher.OnNewFiles += (sender, e) => { lock (reported) reported.AddRange(e.Files.Select(f => f.Name)); };
                Func<int, bool> waitFor = count =>
                {
                    for (int i = 0; i < 250 && reported.Count < count; i++) Thread.Sleep(20);
                    return reported.Count >= count;
                };
                watcher.Start();
                Assert.True(waitFor(1));
                File.WriteAllText(Path.Combine(folder, "b.txt"), "b");
                // c.log does not match the *.txt mask and must never be reported.
                File.WriteAllText(Path.Combine(folder, "c.log"), "c");
                Assert.True(waitFor(2));

                // The sleeps let several 20 ms intervals pass, so any report of d.txt made while
                // suspended would show up.
                watcher.Suspended = true;
                Thread.Sleep(100);
                File.WriteAllText(Path.Combine(folder, "d.txt"), "d");
                Thread.Sleep(300);
                Assert.Equal(new[] { "a.txt", "b.txt" }, reported);

                // With a missing folder the watcher does not throw out of its loop; instead it
                // stores a DirectoryNotFoundException in Exception, which the loop below polls
                // for.
                watcher.Folder = Path.Combine(folder, "absent");
                watcher.Suspended = false;
                for (int i = 0; i < 250 && watcher.Exception == null; i++) Thread.Sleep(20);
                Assert.IsType<DirectoryNotFoundException>(watcher.Exception);
            }
        }

        [Fact]
        public void PanelsAreSavedAndReloadedThroughTheSettingsStore()
        {
            // A new GUID as the name shows that the reloaded panel comes from this save and not
            // from one left by an earlier run.
            string name = Guid.NewGuid().ToString();
            var panels = new Panels();
            panels.PanelsList = new List<Panels.Panel> { new Panels.Panel { Name = name, Hidden = true, Size = new System.Drawing.Size(300, 200) } };
            panels.Save();

            var reloaded = new Panels().PanelsList.Single();
            Assert.Equal(name, reloaded.Name);
            Assert.True(reloaded.Hidden);
            Assert.Equal(new System.Drawing.Size(300, 200), reloaded.Size);
        }

        [Fact]
        public void CloneDoesNotShareSupportedLibraries()
        {
            var header = new SchemeHeader { SupportedLibraries = new List<int> { 1, 2 }, Version = new Version(1, 2, 3) };
            // Clone must copy the list itself: adding to the copy's list leaves the original with
            // its two entries, while Version compares equal.
            var copy = (SchemeHeader)header.Clone();
            copy.SupportedLibraries.Add(3);
            Assert.Equal(new List<int> { 1, 2 }, header.SupportedLibraries);
            Assert.Equal(header.Version, copy.Version);
        }
    }
}
