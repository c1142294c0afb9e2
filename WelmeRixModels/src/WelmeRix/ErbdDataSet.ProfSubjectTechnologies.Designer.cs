namespace WelmeRix {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ErbdDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ErbdDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class rbd_ParticipantsProfSubjectDataTable : global::System.Data.TypedTableBase<rbd_ParticipantsProfSubjectRow> {
            internal static int MapValue(int code) {
                switch (code)
                {
                    case 100:
                        return -34;
                    case 107:
                        return -20;
                    case 112:
                        return -24;
                    case 114:
                        return -21;
                    case 118:
                        return -23;
                    case 123:
                        return -249;
                    case 126:
                        return -42;
                    default:
                        return -1;
                }
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class TechnologiesDataTable : global::System.Data.TypedTableBase<TechnologiesRow> {
            internal static int MapValue(int code) {
                switch (code)
                {
                    case 116:
                        return -235;
                    case 131:
                        return -241;
                    case 136:
                        return -256;
                    case 138:
                        return -251;
                    case 145:
                        return -254;
                    default:
                        return -1;
                }
            }
        }
    }
}
