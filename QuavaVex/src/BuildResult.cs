/*
 * Carries the outcome of one build task: its ID, a success flag, an error code and message, and
 * lists of messages, errors, warnings and file-size changes, all as unchecked get/set properties.
 */
namespace QuavaVex {
using System;
using System.Collections.Generic;
using System.Xml.Schema;

    public class BuildResult {

        private Guid _task;
        private bool _success;
        private string _message;
        private int _errorCode;
        /// <summary>
        /// The four lists start null and nothing here creates them, so callers must assign them
        /// before adding items.
        /// </summary>
        private List<string> _messages;
        private List<string> _errors;
        private List<string> _warnings;
        private List<int> _filesizesChanges;

        public Guid TaskID { get => this._task; set => this._task = value; }
        public bool Succeeded { get => this._success; set => this._success = value; }
        public int ErrorCode { get => this._errorCode; set => this._errorCode = value; }
        public string Message { get => this._message; set => this._message = value; }
        public List<string> Messages { get => this._messages; set => this._messages = value; }
        public List<string> Errors { get => this._errors; set => this._errors = value; }
        public List<string> Warnings { get => this._warnings; set => this._warnings = value; }
        public List<int> FileSizesChanges { get => this._filesizesChanges; set => this._filesizesChanges = value; }
    }
}
