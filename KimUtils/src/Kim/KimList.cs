/*
 * Keeps string lists and a BindingList of KimRecord rows. BindingList raises ListChanged on edits,
 * so controls bound to records refresh.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.ComponentModel;

namespace KimUtils.Kim
{
    [Serializable]
    public class KimList
    {
        private String fileName;
        private String fileFormat;

        private List<String> kimTree;

        private List<string> _kimFiles;

        /// <summary>
        /// The getter and setter pass the list reference straight through without copying it.
        /// </summary>
        public List<string> kimFiles
        {
            get => _kimFiles;
            set => _kimFiles = value;
        }

        public BindingList<KimRecord> records;
    }
}
