using System;
using System.Xml.Serialization;
using KimUtils.Kim.Interfaces;
using System.Collections.Generic;

namespace KimUtils.Kim
{
    /// <summary>
    /// The XML root is "Preparation", the same name the answer class uses.
    /// </summary>
    [XmlRoot("Preparation")]
    public class Preparation : IPreparation
    {
        /// <summary>
        /// Порядковый номер подготовки в задании
        /// </summary>
        [XmlAttribute("Number")]
        public int Number { get; set; }

        /// <summary>
        /// Номер страницы PDF-файла архива, соответствующий подготовке задания
        /// задания
        /// </summary>
        [XmlAttribute("PDFPageNumber")]
        public int PDFPageNumber { get; set; }

        /// <summary>
        /// Имя файла подготовки в WAV-файла с озвучкой
        /// Предварительное имя файла
        /// 4 цифры код предмета
        /// 2 цыфры код региона
        /// 2 цыфры номер варианта
        /// 1 цыфра уровень сложности
        /// 1 цифра номер вопроса
        /// 2 цыфры номер подготовки к задания.
        /// Для оформлений, содержащих несколько заданий типа 1, 2 v 4.
        /// К этому маркеру добавляется "b", "c", "d", и т. д.
        /// В зависимости от того, сколько заданий этого типа используется.
        /// </summary>
        [XmlAttribute("WavFile")]
        public string WavFile { get; set; }

        /// <summary>
        /// Длительность файла озвучки задания, секунд
        /// </summary>
        [XmlIgnore]
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Длительность файла озвучки задания, секунд
        /// </summary>
        [XmlAttribute("Duration")]
        public String Durationstring { get; set; }

        /// <summary>
        /// Answers are repeated Answer elements directly inside the preparation.
        /// </summary>
        [XmlElement("Answer")]
        public List<Answer> Answers { get; set; }
    }
}
