using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ImportBackup
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Дата загрузки импорта
        /// </summary>
        public DateTime ImportDate
        {
            get;
            set;
        }

        /// <summary>
        /// Имя файла , до его переименования на сервере
        /// </summary>
        [Required]
        [StringLength(8000)]
        public string ImportPreviosFile
        {
            // Required also rejects an empty or whitespace-only name, since empty strings are
            // disallowed by default.
            get;
            set;
        }

        /// <summary>
        /// Файл, загружаемый в БД
        /// </summary>
        [Required]
        [Column(TypeName = "image")]
        public byte[] ImportFile
        {
            // Required checks only for null here, so an empty byte array passes validation.
            get;
            set;
        }
    }
}
