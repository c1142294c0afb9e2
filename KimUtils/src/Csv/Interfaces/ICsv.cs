/*
 * Contract for one CSV record: exam date, subject, variant and region codes, KimNo and barcode,
 * alongside four fields named as unused.
 */
namespace KimUtils.Csv.Interfaces;

using System;

public interface ICsv
{
    public int UnusedField0 { get; set; }
    public int SubjectCode { get; set; }
    public DateTime ExamDate { get; set; }
    public string KimNo { get; set; }
    public string BarCode { get; set; }
    public string UnusedField1 { get; set; }
    public string UnusedField2 { get; set; }
    public string UnusedField3 { get; set; }
    public int VariantCode { get; set; }
    public int RegionCode { get; set; }
}
