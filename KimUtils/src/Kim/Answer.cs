using System;
using System.Xml.Serialization;
using KimUtils.Kim.Interfaces;

namespace KimUtils.Kim
{
    /// <summary>
    /// The root name is "Preparation", so a standalone answer document uses that element name.
    /// </summary>
    [XmlRoot("Preparation")]
    public class Answer : IAnswer
    {
        /// <summary>
        /// Номер ответа в наборе
        /// </summary>
        [XmlAttribute("Number")]
        public int Number { get; set; }

        /// <summary>
        /// Номер страницы PDF-файла архива, соответствующий ответу
        /// </summary>
        [XmlAttribute("PDFPageNumber")]
        public int PDFPageNumber { get; set; }

        /// <summary>
        /// Имя файла файла WAV-файла с озвучкой ответа
        /// Предварительное имя файла
        /// 4 цифры код предмета
        /// 2 цыфры код региона
        /// 2 цыфры номер варианта
        /// 1 цыфра уровень сложности
        /// 1 цифра номер вопроса.
        /// </summary>
        [XmlAttribute("WavFile")]
        public string WavFile { get; set; }

        /// <summary>
        /// Длительность файла озвучки ответа, секунд
        /// </summary>
        [XmlIgnore]
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Text form of Duration; the two are not synchronized in this code.
        /// </summary>
        [XmlAttribute("Duration")]
        public String DurationString { get; set; }
    }
}
