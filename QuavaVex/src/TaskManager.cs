/*
 * Defines the XML-serializable build task request, per-project error and warning tallies, and the
 * container that a build-log parser exposes for its parse result.
 */
namespace QuavaVex {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using NLog;
    /// <summary>
    /// Serializes as a BuilderTask root element in a fixed namespace. IsNullable set to false means
    /// a null root is not written with xsi:nil.
    /// </summary>
    [XmlRoot("BuilderTask", Namespace = "http://www.buildtasks.example", IsNullable = false)]
    public class BuilderTask {
        public enum TaskType {
            Custom,
            FetchRepository,
            BuildSolution,
            PrepareFiles,
            BakeInstaller,
            PublishInstaller,
            AbortAll,
            ReadBuildJournal,
        }

        /// <summary>
        /// Each new instance gets a fresh ID, and deserialization overwrites it when the XML
        /// carries one.
        /// </summary>
        public Guid TaskID { get; set; } = Guid.NewGuid();
        /// <summary>
        /// The default is FetchRepository, not Custom, which is the enum's zero value.
        /// </summary>
        public TaskType BuilderTaskType { get; set; } = TaskType.FetchRepository;
        public string Version { get; set; }
        public string Project { get; set; } = "";
        public string SolutionFile { get; set; }
        public string SolutionName { get; set; }
        public string Branch { get; set; }
        public string RootFolder { get; set; }
        public string Action { get; set; } = "Build";
    }

    public sealed class ProjectInfo {
        private int _warnings;
        private int _errors;
        private List<string> _messages;
        public int Warnings {
            get => this._warnings;
            // Warnings only ever rise: setting 5 and then 2 leaves 5. The count acts as a running
            // maximum and can't be reset lower.
            set { if (value > this._warnings) { this._warnings = value; } }
        }
        public int Errors {
            get => this._errors;
            set { if (value > this._errors) { this._errors = value; } }
        }
        public List<string> Messages { get => this._messages; set => this._messages = value; }
    }

    public sealed class ParseData {
        private List<string> _projectNames;
        /// <summary>
        /// This is an untyped Hashtable, so entries come back as object and need casts.
        /// </summary>
        private Hashtable _projectsInfo;
        private int _succeded, _failed, _skipped;

        public List<string> ProjectNames { get => this._projectNames; set => this._projectNames = value; }
        public Hashtable ProjectsInfo { get => this._projectsInfo; set => this._projectsInfo = value; }
        public int Succeded { get => this._succeded; set => this._succeded = value; }
        public int Failed { get => this._failed; set => this._failed = value; }
        public int Skipped { get => this._skipped; set => this._skipped = value; }
    }

    public class BuildLogParser {
        private ParseData _parseResult;
        private string _buildJournalText;

        public ParseData ParseResult => this._parseResult;
    }
}
