using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    /// <summary>
    /// Unlike an extracted sheet, ProjectName is optional here and Identifier is the only required
    /// string.
    /// </summary>
    public class cc_ImportedBlanksC
    {
        /// <summary>
        /// Key by EF naming convention, generated as an int identity.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Not a key, so EF leaves it as the caller sets it.
        /// </summary>
        public System.Guid ExchangeID { get; set; }
        /// <summary>
        /// Код экспортировавшего региона
        /// </summary>
        public int FromRegionCode { get; set; }
        /// <summary>
        /// Наименование проекта
        /// </summary>
        [StringLength(100)]
        public string ProjectName { get; set; }
        /// <summary>
        /// Идентификатор бланка в проекте
        /// </summary>
        public Nullable<int> ProjectBlankID { get; set; }
        /// <summary>
        /// Экзамен
        /// </summary>
        public int ExamID { get; set; }
        /// <summary>
        /// Регистрационный номер
        /// </summary>
        [Required]
        [StringLength(16)]
        public string Identifier { get; set; }
        /// <summary>
        /// Формат бланка
        /// </summary>
        public int PaperSize { get; set; }
        /// <summary>
        /// Дата импорта бланка
        /// </summary>
        public Nullable<System.DateTime> ImportTime { get; set; }
        /// <summary>
        /// Количество страниц для бланка
        /// </summary>
        public int PagesCount { get; set; }
        /// <summary>
        /// Вариант
        /// </summary>
        public Nullable<int> VariantNumber { get; set; }
        /// <summary>
        /// Признак пустого бланка
        /// </summary>
        public int EmptyFlag { get; set; }
        /// <summary>
        /// Дата успешной обработки
        /// </summary>
        public Nullable<System.DateTime> Processed { get; set; }
    }
}
