/*
 * Holds one participant's parsed values, with a property for most ParseType fields. Cval and Dval
 * are lists that start empty.
 */
using MFtcFinalInterview.Test.Enums;
using System;
using System.Collections.Generic;

namespace MFtcFinalInterview.Test
{
    public class ParticipantDataBetter
    {
        /// <summary>
        /// These counts are public, static and writable, so a change is seen by all code reading
        /// them. Nothing here sizes Cval or Dval by them.
        /// </summary>
        public static int CRITERIES_COUNT = 13;
        public static int SEMIANSWERS_COUNT = 5;
        public string Surname { get; set; }
        public string Name { get; set; }
        public string Secondname { get; set; }
        public string Pclass { get; set; }
        public string AuditoryCode { get; set; }
        public bool HasnotFinished { get; set; }
        public string DocumentSeries { get; set; }
        public string DocumentNumber { get; set; }
        public bool Sex { get; set; }
        public int VariantCode { get; set; }
        public List<string> Cval { get; set; }
        public List<string> Dval { get; set; }
        public string FinalMark { get; set; }
        public string CheckMark { get; set; }
        public string ExpertSurname { get; set; }
        /// <summary>
        /// Both Guids stay Guid.Empty until assigned, just as VariantCode and Property stay 0.
        /// </summary>
        public Guid SheetId { get; set; }
        public Guid ParticipantId { get; set; }
        public string Barcode { get; set; }
        public string KIMCode { get; set; }
        public string ParticipantCode { get; set; }
        public int Property { get; set; }

        public ParticipantDataBetter()
        {
            // Both lists start empty rather than null, so callers can append without a null check.
            Cval = new List<string> ();
            Dval = new List<string>();
        }
    }
}
