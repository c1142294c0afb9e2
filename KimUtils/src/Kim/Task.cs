/*
 * Models one task of a variant for XmlSerializer. Number, label and type become attributes, and
 * each Preparation becomes its own element under Task.
 */
using System;
using System.Xml.Serialization;
using KimUtils.Kim.Interfaces;
using QuavaVex.Digest.Enumerators;
using System.Collections.Generic;

namespace KimUtils.Kim
{
    [XmlRoot("Task")]
    public class Task : ITask
    {
        /// <summary>
        /// Порядковый номер задания
        /// </summary>
        [XmlAttribute("Number")]
        public int Number { get; set; }

        /// <summary>
        /// Надпись
        /// </summary>
        [XmlAttribute("Label")]
        public string Label { get; set; }

        /// <summary>
        /// Тип задания
        /// </summary>
        [XmlAttribute("Type")]
        public TaskType Type { get; set; }
               
        /// <summary>
        /// There is no wrapper element, so Preparation children sit directly inside Task. A null or
        /// empty list writes no children.
        /// </summary>
        [XmlElement("Preparation")]
        public List<Preparation> Preparations { get; set; }
    }
}
