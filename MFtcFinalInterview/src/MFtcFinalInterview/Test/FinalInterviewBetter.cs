/*
 * Holds a loaded HwPackage with its file name, file type and error list. PARTICIPANTS_IN_PAGE is a
 * static page size of 20, shared by every instance.
 */
using MFtcFinalInterview.Test.Enums;
using MFtcPck;
using MFtcPck.Annotations;
using MFtcPck.FtcXml;
using System.Collections.Generic;

namespace MFtcFinalInterview.Test
{
    public class FinalInterviewBetter
    {
        string FileName { get; set; }
        FinalInterviewFileType FileType { get; set; }
        public HwPackage Package { get; set; }
        List<string> Errors { get; set; }

        public FinalInterviewBetter()
        {
            Errors = new List<string>();
        }

        public static int PARTICIPANTS_IN_PAGE { get; set; } = 20;
    }
}
