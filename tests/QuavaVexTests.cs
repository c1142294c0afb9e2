using System;
using System.Collections.Generic;
using System.IO;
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
            string full = QuavaVex.Convert.Path.ToFullPath(app + "\\", "..\\data\\a.txt");
            Assert.Equal(Path.Combine(root, "data", "a.txt"), full);
            Assert.Equal(Path.Combine("..", "data", "a.txt"), QuavaVex.Convert.Path.ToRelativePath(app, full));
        }

        [Fact]
        public void CloneDoesNotShareSupportedLibraries()
        {
            var header = new SchemeHeader { SupportedLibraries = new List<int> { 1, 2 }, Version = new Version(1, 2, 3) };
            var copy = (SchemeHeader)header.Clone();
            copy.SupportedLibraries.Add(3);
            Assert.Equal(new List<int> { 1, 2 }, header.SupportedLibraries);
            Assert.Equal(header.Version, copy.Version);
        }
    }
}
