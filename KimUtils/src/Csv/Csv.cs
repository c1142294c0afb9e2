using System;


namespace KimUtils.Csv
{
    public class Csv : KimUtils.Csv.Interfaces.ICsv
    {
        public int UnusedField0 { get; set; }
        /// <summary>
        /// Sınav türü kodudur.
        /// </summary>
        public int SubjectCode { get; set; }
        /// <summary>
        /// Sınav tarihidir.
        /// </summary>
        public DateTime ExamDate { get; set; }
        /// <summary>
        /// Sınavda okutulacak kimlik kartıdır.
        /// </summary>
        public string KimNo { get; set; }
        /// <summary>
        /// Barkod numarasıdır.
        /// </summary>
        public string BarCode { get; set; }
        public string UnusedField1 { get; set; }

        public string UnusedField2 { get; set; }

        public string UnusedField3 { get; set; }
        /// <summary>
        /// Sınav varyant kodudur.
        /// </summary>
        public int VariantCode { get; set; }
        /// <summary>
        /// Sınav bölgesinin kodudur.
        /// </summary>
        public int RegionCode { get; set; }
    }
}
