/*
 * Describes one coin record as a plain set of public read/write properties and gives every
 * property a value in the parameterless constructor. A new record therefore has no null strings:
 * text fields start as placeholders such as "-", catalog numbers start at 0 and their letter parts
 * at '-'. The HTML export reads these properties by name and calls ToString on them, so a null
 * string there would throw. Weight, diameter, year and date are kept as free text rather than
 * numbers.
 */
using System.Windows.Controls;
using System.Windows.Markup;


namespace NummorumSoftware
{
    /// <summary>
    /// (CNH.X.Y.Z) I.Kiadás - II. Arpád fejedelem (895/900? - 903/907?). Denár. Bécs. Magyar Tudományos Akadémia.27. típus (Hatszög mezei halapok ábrával sarokban) - Típusvariáns - Ligatúrarészleges - hátoldali betűváltozattal - Egyéb jelleg.
    /// (H.X.Y) I. Kötet - Árpád-ház uralkodói - 27. típusba sorolt.
    /// (ÉH.X.Y) I. - 1040 - 1300 - 24. típus.
    /// (ÉK.X.Y) I. - 997 - 1307 - 4. típus.
    /// </summary>
    public class Nummus
    {
        public string WelvavelCode { get; set; }
        public string Leltariszam { get; set; }
        public string Adatbevivo { get; set; }
        public string Code_CNH_Type { get; set; }
        /// <summary>
        /// Each catalog reference is split into a number and a letter; the HTML export prints the
        /// letter before the number, so 27 with 'a' shows as "a27".
        /// </summary>
        public int Code_CNH_Num { get; set; }
        public char Code_CNH_Char { get; set; }
        /// <summary>
        /// By their defaults, the _Ref and _Link properties hold a citation text for the catalog,
        /// not a URL.
        /// </summary>
        public string Code_CNH_Ref { get; set; }
        public int Code_Huszar_Num { get; set; }
        public char Code_Huszar_Char { get; set; }
        public string Code_Huszar_Link { get; set; }
        public int Code_EH_Num { get; set; }
        public char Code_EH_Char { get; set; }
        public string Code_EH_Link { get; set; }
        public int Code_EK_Num { get; set; }
        public char Code_EK_Char { get; set; }
        public string Code_EK_Link { get; set; }
        public string Code_Other { get; set; }
        public string Code_Other_Ref { get; set; }
        /// <summary>
        /// Weight and diameter keep their unit inside the string ("0 g", "0 mm"), so they cannot be
        /// compared or summed without parsing.
        /// </summary>
        public string Suly { get; set; }
        public string Atmero { get; set; }
        public string Anyag { get; set; }
        public string Verdejel { get; set; }
        public string ErmeAllapota { get; set; }
        public string Cimlet { get; set; }
        public string Megnevezes { get; set; }
        public string Evszam { get; set; }
        public string TarolasHelye { get; set; }
        public string MuzeumbaKerulesIdeje { get; set; }
        public string Adomanyozo { get; set; }
        public string Lelohely { get; set; }
        /// <summary>
        /// The small links feed the image cells of the HTML export; the defaults are bare file
        /// names, not absolute paths.
        /// </summary>
        public string imageAversSmallSourceLink { get; set; }
        public string imageReversSmallSourceLink { get; set; }
        public string imageAversLargeSourceLink { get; set; }
        public string imageReversLargeSourceLink { get; set; }
        public string AversDescribe { get; set; }
        public string ReversDescribe { get; set; }

        #region Initialize
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. When it reads a record it runs
        /// this constructor first and then overwrites only the elements present in the XML, so
        /// absent elements keep these defaults.
        /// </summary>
        public Nummus()
        {
            WelvavelCode = "-";
            Leltariszam = "0000/00/00/00";
            Adatbevivo = "Minta Péter";
            Code_CNH_Type = "I";
            Code_CNH_Num = 0;
            Code_CNH_Char = '-';
            Code_CNH_Ref = "Dr. Réthy László (1899) Corpus Nummorum Hungariae I. Kötet. Áprádházi királyok kora. Budapest. Magyar Tudományos Akadémia.";
            Code_Huszar_Num = 0;
            Code_Huszar_Char = '-';
            Code_Huszar_Link = "Huszár Lajos (1979). Münzkatalog ungarn, von 1000 bis heute. Budapest. Gemeinschaftsausgabe des Corvin.";
            Code_EH_Num = 0;
            Code_EH_Char = '-';
            Code_EH_Link = "Dr. Unger Emil (1997) Magyar éremhatározó I. Kötet.  (1000 – 1540). Budapest. Magyar éremgyűjtők egyesülete. ";
            Code_EK_Num = 0;
            Code_EK_Char = '-';
            Code_EK_Link = "Adamovszky István (2011) Magyar érme katalógus (997-1307). Budapest. Keskeny és társai nyomda ipari Kft.";
            Code_Other = "-";
            Code_Other_Ref = "-";
            Suly = "0 g";
            Atmero = "0 mm";
            Anyag = "Ag (ezüst)";
            Verdejel = "-";
            ErmeAllapota = "jó";
            Cimlet = "1";
            Megnevezes = "-";
            Evszam = "-";
            TarolasHelye = "Városi Gyűjtemény";
            MuzeumbaKerulesIdeje = "-";
            Adomanyozo = "-";
            Lelohely = "-";
            imageAversSmallSourceLink = "_StandardImageAvers.jpg";
            imageReversSmallSourceLink = "_StandardImageRevers.jpg";
            imageAversLargeSourceLink = "_StandardImageAvers.jpg";
            imageReversLargeSourceLink = "_StandardImageRevers.jpg";
            AversDescribe = "Az avers leírása.";
            ReversDescribe = "A revers leírása.";
        }
        #endregion

    }
}
