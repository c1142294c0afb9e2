/*
 * Gives the typed dataset's nested table and row classes each an internal static MapCode that
 * turns one integer code into another through switch tables keyed on the code's offset from fixed
 * bases, with a fallback value for unlisted codes. The two methods read no fields and share no
 * state, so their results depend only on the argument and they can be called in any order.
 */
#pragma warning disable 1591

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
        public class rbc_BlankQueryResultsDataTable : global::System.Data.TypedTableBase<rbc_BlankQueryResultsRow> {
            /// <summary>
            /// Subtracts one base, built from constant arithmetic, from the code and uses the
            /// difference as the case label, so only the listed offsets from that base get their
            /// own result.
            /// </summary>
            internal static int MapCode(int code) {
                    int key = code;
                    // Wrapping the constant arithmetic in unchecked lets it overflow and wrap at
                    // compile time instead of being rejected as a constant overflow.
                    switch (key - (unchecked(-543796854 + 78583430) ^ -465213414)) {
case 1: return unchecked(-(274866321)) ^ 274866329;
case 6: return ~unchecked(-407397641 - -407397651);
case 7: return unchecked(~576637535 + 576637514);
case 11: return unchecked(-1209159579 - -641803222) ^ 567356383;
case 13: return unchecked(-~-(-475647241) - 475647267);
case 12: return unchecked(-(1543583714 + -463728976 - 411586651 ^ 668268079));
case 0: return unchecked(-((14361030 - 376672019 ^ -362311069) >> 3));
case 15: return unchecked(-(-(-14)));
case 9: return ~(unchecked(-(~2 << 6)) >> 4);
case 2: return unchecked(-(-173187709 ^ 475089712) - 369355112);
case 17: return ~unchecked(-(-429490395 - -463853065 ^ -34362670));
// Every unlisted offset, including negative ones from codes below the base, gets this single
// fallback value.
default: return unchecked(106524575 - 106524576);
                    }
                } 
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class sca_CuratorsRow : global::System.Data.DataRow {
            /// <summary>
            /// Tries three switches in order, each against its own base, and returns from the first
            /// one with a matching case, so if bases overlap the earlier switch wins.
            /// </summary>
            internal static int MapCode(int code) {
                    int key = code;
                    switch (key - unchecked(-(567352327) + 567352398)) {
case 0: return unchecked(-(474385855)) ^ 474385846;
case 1: return unchecked(~-(322046696) - 322046799);
                    }
                    switch (key - (unchecked(-(272148946 + -272154130)) >> 6)) {
case 0: return ~145845662 ^ 145845642;
case 1: return ~((~-610078138 ^ 610077529) >> 4);
                    }
                    switch (key - (~-322137682 ^ 322137610)) {
case 0: return ~unchecked(-366723611 + 366723669);
case 1: return unchecked(-((97846082 ^ -424607843) - -95993017) + -193126739 - 190735739);
case 2: return unchecked(-(49));
case 6: return unchecked(-~(-1600 >> 4));
case 7: return unchecked(~(204478504 + 67341245) - -271819706);
case 10: return unchecked(-(22898013)) ^ 22898017;
case 11: return ~(~-1153 >> 5);
case 12: return unchecked(374611610 - 374611662);
case 14: return unchecked(-(-521895747 - -521895794));
case 16: return unchecked(-(~(200542468 + 144358737) - -344901252));
// Only the last switch has a default, so this value is returned for codes that match none of the
// three tables.
default: return unchecked(132335451 - 340100004) ^ 207764552;
                    }
                } 
        }
    }
}

#pragma warning restore 1591
