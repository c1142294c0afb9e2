/*
 * Exposes its error list by reference, so callers can edit its contents.
 */
namespace QuavaVex {
    using System;
    using System.Collections.Generic;

    public class ErrorList {
        private List<string> _errors;
        private List<Type> _exceptionTypes;
        public List<string> Errors => this._errors;
    }

}
