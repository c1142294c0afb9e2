using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using KimUtils;
using QuavaVex.CustomConfiguration;
using QuavaVex.Files;

namespace LibrariesExample
{
    /// <summary>
    /// A short tour of the libraries that the program does not use:
    /// LibrariesExample.exe [folder to watch] [seconds]
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            int seconds = args.Length > 1 ? int.Parse(args[1]) : 10;

            // QuavaVex.Files.FolderWatcher: new files of the folder, checked twice a second
            using (var watcher = new FolderWatcher { Folder = folder, Mask = "*", Interval = 500 })
            {
                watcher.OnNewFiles += (sender, e) => e.Files.ForEach(file => Console.WriteLine("new file: " + file.Name));
                watcher.Start();
                Console.WriteLine("Watching {0} for {1} s...", folder, seconds);
                Thread.Sleep(seconds * 1000);
            }

            // QuavaVex.CustomConfiguration.Panels: user settings saved and read back
            var panels = new Panels();
            panels.PanelsList = new List<Panels.Panel> { new Panels.Panel { Name = "Участники", Size = new System.Drawing.Size(640, 480) } };
            panels.Save();
            foreach (var panel in new Panels().PanelsList)
                Console.WriteLine("saved panel: {0} {1}x{2}", panel.Name, panel.Size.Width, panel.Size.Height);

            // KimUtils.Order: a printing order as XML
            var order = new Order
            {
                PressOrderID = 1,
                TestTypeCode = 9,
                examTechnologyCode = new List<ExamTechnologyCode> { new ExamTechnologyCode { Code = 1, exam = new List<Exam> { new Exam { SubjectCode = 20, SubjectName = "Русский язык", ExamDate = "11.02.2026" } } } }
            };
            new XmlSerializer(typeof(Order)).Serialize(Console.Out, order);
            Console.WriteLine();
        }
    }
}
