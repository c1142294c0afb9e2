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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow> {
            internal static int MapCode(int e) {
                int key = e;
                switch (key - unchecked(-~-303237861 - -303237941))
                {
                    case 4:
                    {
                        return (unchecked(1113800607 + -525165311) ^ -588635584) >> 4;
                    }
                    case 6:
                    {
                        return unchecked(-((483098856 ^ 434184623) - -351958276 - 438638133));
                    }
                    case 9:
                    {
                        return unchecked(-(~(640973084 - 640973145) >> 2));
                    }
                    case 0:
                    {
                        return ~2431 >> 7;
                    }
                    case 7:
                    {
                        return unchecked(-(-(-637739035 - 235078058) + -501130455 - 371686621));
                    }
                    case 5:
                    {
                        return unchecked(-(-(152505372) - -152505396));
                    }
                    case 21:
                    {
                        return unchecked(227905766 + 540697641 - -324847671 + -670257358 - 423193741);
                    }
                    case 22:
                    {
                        return unchecked(-~-955599471) ^ -554393877 ^ -436087623;
                    }
                    case 18:
                    {
                        return unchecked(-(626825704) - -626825645);
                    }
                    case 20:
                    {
                        return unchecked((868302786 + 193290747 ^ 665067557) - 467967279) << 3 ^ 403758218;
                    }
                    case 16:
                    {
                        return unchecked(-377428533 - -377428479);
                    }
                    case 17:
                    {
                        return (unchecked(-757756940 + 589797610) ^ 167959356) << 1;
                    }
                    case 15:
                    {
                        return unchecked(-(~((-1040574080 >> 3) - -130065487) >> 7));
                    }
                    default:
                {
                        return unchecked(~-(-56348521) - -56348521);
                    }
                }
            }
        }
        
        public partial class ac_UnsticksRow : global::System.Data.DataRow {
            internal static int MapCode(int e) {
                int key = e;
                switch (key)
                {
                    case 57:
                    {
                        return -128;
                    }
                    case 58:
                    {
                        return -9;
                    }
                    case 61:
                    {
                        return -3;
                    }
                    case 67:
                    {
                        return -122;
                    }
                    case 68:
                    {
                        return -38;
                    }
                    case 70:
                    {
                        return -14;
                    }
                    case 74:
                    {
                        return -31;
                    }
                    case 77:
                    {
                        return -126;
                    }
                    case 79:
                    {
                        return -5;
                    }
                    case 80:
                    {
                        return -13;
                    }
                    case 82:
                    {
                        return -10;
                    }
                    default:
                    {
                        return -1;
                    }
                }
            }
        }
        
        public partial class ccp_ExamsParamsRow : global::System.Data.DataRow {
            internal static int MapCode(int e) {
                int key = e;
                switch (key)
                {
                    case 65:
                    {
                        return -121;
                    }
                    case 71:
                    {
                        return -30;
                    }
                    case 75:
                    {
                        return -20;
                    }
                    case 76:
                    {
                        return -29;
                    }
                    case 78:
                    {
                        return -127;
                    }
                    case 83:
                    {
                        return -16;
                    }
                    case 91:
                    {
                        return -115;
                    }
                    case 93:
                    {
                        return -25;
                    }
                    default:
                    {
                        return -1;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
