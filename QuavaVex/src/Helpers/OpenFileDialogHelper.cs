/*
 * Holds a fixed, private list of lowercase Russian words inside a static helper class. The field
 * initializer builds the list once per application domain, and it is the class's only state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using NLog;
using QuavaVex.SystemManagement;
using QuavaVex.Digest.Enumerators;
using QuavaVex.Files;
using QuavaVex.RegularExpressions.Patterns;

namespace QuavaVex.Helpers
{
    /// <summary>
    /// Static class with no instances, so every caller shares the single word list.
    /// </summary>
    public static class OpenFileDialogHelper
    {
        /// <summary>
        /// Some entries repeat, such as "во", "изо", "к" and "и", so Count is larger than the
        /// number of distinct words. List.Contains compares ordinally and case-sensitively, so
        /// input must be lowercased before a lookup can match.
        /// </summary>
        private static List<string> StopWords = new List<string>() {
            "во", "ж", "изо", "иль", "к", "коли", "кто", "м", "ово", "ус", "ф",
            "ч", "явно", "ад", "аки", "аф", "афо", "близ", "буди", "бы", "бе",
            "был", "бяше", "в", "во", "вы", "вящ", "г", "гой", "дабы", "даже",
            "дьюн", "еда", "едва", "ежели", "если", "есть", "зане", "и", "из",
            "изо", "или", "иль", "к", "када", "какая", "како", "каково",
            "какой", "кака", "каковая", "какового", "какого", "какое", "каков",
            "кей", "коли", "колико", "кой", "ле", "либо", "ля", "м", "мы",
            "на", "навроде", "накось", "наразве", "не", "непрочь", "ни",
            "нибудь", "ничей", "но", "ны", "о",  "обо", "один", "однако",
            "оные", "оный", "они", "опять", "от", "по", "подать", "поелику",
            "пока", "после", "покель", "пос", "поскольку", "покуда", "пред",
            "предо", "при", "про", "разве", "с", "со", "та", "тем", "тожно",
            "только", "тот", "тою", "ту", "ты", "у", "и", "во", "не", "что",
            "он", "она", "они", "это", "этот", "то", "так", "а", "но", "да",
            "нет", "может", "там", "тут", "где", "далеко", "высоко", "глубоко",
            "низко", "небо", "земля", "вода", "воздух", "огонь", "пожар",
            "солнце", "ветер", "ураган", "вечер", "ночь", "морг", "утро",
            "день", "деньги", "сейчас", "когда", "завтра", "вчера", "час",
            "времечко", "год", "новый", "время", "минута", "ноль"
        };


    }
}
