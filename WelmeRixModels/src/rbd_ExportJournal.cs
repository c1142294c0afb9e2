/*
 * Holds one export journal record as a plain data class: who created and last edited it, when the
 * export ran, the exported file's bytes and metadata, the receiver it went to, several counts and
 * a result code. The properties are independent auto-properties with no logic, so nothing keeps
 * the file fields, the deleted flag or the counts consistent with each other. The annotations only
 * cap string lengths at 1024 and map the file to an image column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ExportJournal
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// ФИО создателя
        /// </summary>
        [StringLength(1024)]
        public string CreatorFIO
        {
            get;
            set;
        }

        /// <summary>
        /// ФИО последнего редактора
        /// </summary>
        [StringLength(1024)]
        public string EditorFIO
        {
            get;
            set;
        }

        /// <summary>
        /// ExportDate
        /// </summary>
        public DateTime ExportDate
        {
            // Non-nullable, so an unset value is DateTime.MinValue rather than null.
            get;
            set;
        }

        /// <summary>
        /// ФайлЭкспорта
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] ExportFile
        {
            // The whole file is held in memory as one array, and nothing here clears it when
            // IsFileDeleted is set.
            get;
            set;
        }

        /// <summary>
        /// ИмяФайлаЭкспорта
        /// </summary>
        [StringLength(1024)]
        public string ExportFileName
        {
            get;
            set;
        }

        /// <summary>
        /// ДатаИзмененияФайлаЭкспорта
        /// </summary>
        public DateTime? ExportFileChangeDate
        {
            // Nullable, unlike ExportDate, so null stands for a change date that was never
            // recorded.
            get;
            set;
        }

        /// <summary>
        /// РазмерФайлаЭкспорта
        /// </summary>
        public int? ExportFileSize
        {
            // Stored on its own rather than computed from ExportFile.Length, so the two can
            // disagree, and null means no size was recorded.
            get;
            set;
        }

        /// <summary>
        /// ФайлЭкспортаУдален
        /// </summary>
        public bool IsFileDeleted
        {
            get;
            set;
        }

        /// <summary>
        /// ReceiverId
        /// </summary>
        public Guid ReceiverId
        {
            // An unset receiver is Guid.Empty, not null, unlike the nullable ReceiverCode.
            get;
            set;
        }

        /// <summary>
        /// ReceiverType
        /// </summary>
        public int ReceiverType
        {
            get;
            set;
        }

        /// <summary>
        /// КодУО потребителя
        /// </summary>
        public int? ReceiverCode
        {
            get;
            set;
        }

        /// <summary>
        /// ReceiverName
        /// </summary>
        [StringLength(1024)]
        public string ReceiverName
        {
            get;
            set;
        }

        /// <summary>
        /// КоличествоМОЮО
        /// </summary>
        public int MOYOCount
        {
            // This and the other counts default to 0 when unset, so a real zero cannot be told
            // apart from a count that was never filled in.
            get;
            set;
        }

        /// <summary>
        /// КоличествоУО
        /// </summary>
        public int YOCount
        {
            get;
            set;
        }

        /// <summary>
        /// КоличествоПользователей
        /// </summary>
        public int ParticipantsCount
        {
            get;
            set;
        }

        /// <summary>
        /// КоличествоПунктовПитания
        /// </summary>
        public int StationsCount
        {
            get;
            set;
        }

        /// <summary>
        /// КоличествоПерсоналаПунктаПитания
        /// </summary>
        public int StationWorkersCount
        {
            get;
            set;
        }

        /// <summary>
        /// РезультатЭкспорта
        /// </summary>
        public int ExportResult
        {
            // A plain int, and the class defines no meaning for its values.
            get;
            set;
        }
    }
}
