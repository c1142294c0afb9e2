using System;

namespace KimUtils.Kim
{
    /// <summary>
    /// One row per printed variant: date, subject, variant and file path.
    /// </summary>
    [Serializable]
    public class KimRecord
    {
        /// <summary>
        /// День проведения экзамена
        /// </summary>
        public DateTime ExamDate { get; set; }

        /// <summary>
        /// Код предмета
        /// </summary>
        public int SubjectCode { get; set; }

        /// <summary>
        /// Номер варианта
        /// </summary>
        public int VariantCode { get; set; }

        /// <summary>
        /// Путь к печатному варианту
        /// </summary>
        public string KimPath { get; set; }
    }
}
