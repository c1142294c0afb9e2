/*
 * Maps each ParseType other than None to the caption text for that field. One shared static
 * dictionary is filled lazily the first time ParseTypeCaption is read. The getter checks
 * isNotInit, calls InitDictionary once, and then returns the same instance on every read.
 */
using MFtcFinalInterview.Test.Enums;
using System.Collections.Generic;

namespace daltavo.MFtcFinalInterview.Test
{
    internal class Dictionaries
    {
        /// <summary>
        /// Read through this property rather than the field, since only this getter fills the
        /// dictionary.
        /// </summary>
        public static Dictionary<ParseType, string> ParseTypeCaption { get {
                if (isNotInit)
                {
                    InitDictionary();
                }
                return parseTypeCaption;
            } }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so this must run only once.
        /// The getter calls it only while isNotInit is true.
        /// </summary>
        private static void InitDictionary()
        {
            // The Cval, Dval and KIMCode captions end in an underscore, unlike the others.
            parseTypeCaption.Add(ParseType.Cval, "С_");
            parseTypeCaption.Add(ParseType.Dval, "D_");
            parseTypeCaption.Add(ParseType.Region, "Регион");
            parseTypeCaption.Add(ParseType.SubjectCode, "Код_предмета");
            parseTypeCaption.Add(ParseType.SubjectName, "Название_предмета");
            parseTypeCaption.Add(ParseType.SchoolCode, "Код_ППЭ");
            parseTypeCaption.Add(ParseType.GovernmentCode, "Код_МСУ");
            parseTypeCaption.Add(ParseType.ExamDate, "Дата");
            parseTypeCaption.Add(ParseType.ConditionCode, "condition");
            parseTypeCaption.Add(ParseType.ParticipantId, "Код_в_базе");
            parseTypeCaption.Add(ParseType.ParticipantCode, "Код_участника");
            parseTypeCaption.Add(ParseType.Surname, "Фамилия");
            parseTypeCaption.Add(ParseType.Name, "Имя");
            parseTypeCaption.Add(ParseType.Secondname, "Отчество");
            parseTypeCaption.Add(ParseType.DocumentSeries, "Документ_серия");
            parseTypeCaption.Add(ParseType.DocumentNumber, "Документ_номер");
            parseTypeCaption.Add(ParseType.Pclass, "Класс");
            parseTypeCaption.Add(ParseType.SheetId, "Локальный_ID");
            parseTypeCaption.Add(ParseType.Barcode, "Штрих_код");
            parseTypeCaption.Add(ParseType.KIMCode, "Номер_КИМ_");
            parseTypeCaption.Add(ParseType.FinalMark, "Итоговый_Балл");
            parseTypeCaption.Add(ParseType.CheckMark, "Зачёт");
            parseTypeCaption.Add(ParseType.Property, "РезервI");
            parseTypeCaption.Add(ParseType.VariantCode, "Номер_варианта");
            parseTypeCaption.Add(ParseType.ExpertSurname, "ФИО Эксперта");
            parseTypeCaption.Add(ParseType.HasnotFinished, "Не_закончил");
            parseTypeCaption.Add(ParseType.AuditoryCode, "Аудитория");
            // The flag is cleared only after all 27 entries are added.
            isNotInit = false;
        }

        static private bool isNotInit = true;
       
        /// <summary>
        /// Reading this field directly before the first ParseTypeCaption read gives an empty
        /// dictionary.
        /// </summary>
        public static Dictionary<ParseType, string> parseTypeCaption = new Dictionary<ParseType, string>();
    }
}
