 namespace WelmeRix
{
    using System;
    
    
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
        public partial class ccp_AppConfigurationDataTable : global::System.Data.TypedTableBase<ccp_AppConfigurationRow> {
            internal static int MapAppConfigurationCode(int code) {
                switch(code){
                    case 107:
                        return -31;
                    case 111:
                        return -30;
                    case 112:
                        return -3;
                    case 117:
                        return -7;
                    case 119:
                        return -9;
                    case 121:
                        return -245;
                    case 128:
                        return -5;
                    case 129:
                        return -243;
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
        public partial class fbs_ExamCertificatesDataTable : global::System.Data.TypedTableBase<fbs_ExamCertificatesRow> {
            internal static int MapExamCertificateCode(int code) {
                switch(code){
                    case 152:
                        return -58;
                    case 154:
                        return -33;
                    case 155:
                        return -48;
                    case 158:
                        return -55;
                    case 162:
                        return -14;
                    case 163:
                        return -56;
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
        public partial class RegionsCountyDataTable : global::System.Data.TypedTableBase<RegionsCountyRow> {
            internal static int MapRegionsCountyCode(int code) {
                switch(code){
                    case 189:
                        return -128;
                    case 200:
                        return -101;
                    case 201:
                        return -127;
                    case 202:
                        return -122;
                    case 213:
                        return -104;
                    case 214:
                        return -116;
                    default:
                        return -1;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ccp_SubjectsRow : global::System.Data.DataRow {
            internal static int MapSubjectsRowCode(int code) {
                switch(code){
                    case 218:
                        return -118;
                    case 222:
                        return -98;
                    case 228:
                        return -35;
                    case 232:
                        return -38;
                    default:
                        return -1;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CodesRow : global::System.Data.DataRow {
            internal static int MapCodesRowCode(int code) {
                switch(code){
                    case 170:
                        return -41;
                    case 171:
                        return -50;
                    case 177:
                        return -37;
                    case 178:
                        return -42;
                    case 179:
                        return -44;
                    case 183:
                        return -43;
                    case 184:
                        return -40;
                    default:
                        return -1;
                }
            }
        }
    }
}
#pragma warning restore 1591
