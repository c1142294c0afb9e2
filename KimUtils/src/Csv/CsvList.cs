/*
 * Holds a settable list of ICsv records, plus private strings for two server URLs, a default
 * password, and lists of variants and regions.
 */
using KimUtils.App;
using KimUtils.Csv.Interfaces;
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using static KimUtils.Csv.Helpers.HelperMethods;
using static KimUtils.Csv.Validation.Validate;

namespace KimUtils.Csv
{
    public class CsvList: IVariableEncriptionInformation
    {
        string productionServerUrl, testServerUrl, defaultDecPass;
        List<string> variants;
        List<string> regions;

        public List<ICsv> records { get; set; }
    }
}
