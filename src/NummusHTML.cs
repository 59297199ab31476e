/*
 * Exports the coins shown in a ListBox as one HTML table. Creating a NummusHtml does the whole
 * job: ExportDatatableToHtml builds the page as a string, the constructor writes it to
 * Program\NummusExport.html relative to the current directory, replacing any earlier file, and
 * then shows a message box. Every list item is cast to Nummus, so any other item type throws
 * InvalidCastException. The header row and each data row both have 15 cells in the same order, and
 * adding a column means changing both places. The page links style.css, which is resolved next to
 * the written HTML file.
 */
using System.Text;
using System.Windows.Controls;
using System.IO;
using System.Windows;
using System;

namespace NummorumSoftware
{
    class NummusHtml
    {

        /// <summary>
        /// Tábla html-ként való exportálása.
        /// </summary>
        public NummusHtml(ref ListBox list)
        {
            //html táblázatba exportáljuk a teljes táblázatot
            string html = this.ExportDatatableToHtml(list);
            //html fájb létrehozása
            StreamWriter stwriter = new StreamWriter(@"Program\NummusExport.html");
            //fájlba írjuk a html-ként exportált sztringet
            stwriter.WriteLine(html);
            //kiirjuk a html fájlt
            stwriter.Close();
            // This line is reached only if creating, writing and closing the file did not throw. A
            // missing Program folder throws DirectoryNotFoundException before the message appears.
            MessageBox.Show("Sikeres exportálás!", "Exportálás");
        }

        /// <summary>
        /// Listbox tartalmának html-be való exportálása
        /// </summary>
        public string ExportDatatableToHtml(ListBox list)
        {

            //html dokumentum létrehozása
            StringBuilder htmlBuilder = new StringBuilder();

            //doctype
            htmlBuilder.Append("<!DOCTYPE html>\n");

            //html kezdete
            htmlBuilder.Append("<html>\n");

            //fejrész
            htmlBuilder.Append("<head>\n");

            //meta adatok
            htmlBuilder.Append("<meta charset=\"utf-8\">\n");

            //stílus
            htmlBuilder.Append("<link rel=\"stylesheet\" href=\"style.css\" type=\"text/css\" />\n");

            //táblázat legion
            htmlBuilder.Append("<title>\n");
            // The title shows in the browser tab and is not part of the table.
            htmlBuilder.Append("Nummorum Software - Exportált érmék\n");
            htmlBuilder.Append("</title>\n");

            //fejrész lezárása (folytatása törzs)
            htmlBuilder.Append("</head>\n");

            //törzs
            htmlBuilder.Append("<body>\n");

            //táblázat legion
            htmlBuilder.Append("<table border='1px' cellpadding='1' cellspacing='1' bgcolor='lightyellow' style='font-family:Garamond; font-size:smaller'>\n");

            //fejrész
            htmlBuilder.Append("<tr>\n");

            //sorok megnevezése
            htmlBuilder.Append("<td>");
            // The header cells must stay in the same order as the data cells appended in the loop
            // below, because columns are matched by position only.
            htmlBuilder.Append("Lelőhely");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Megnevezés");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Évszám");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("CNH");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Huszár");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("ÉH");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("ÉK");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Anyag");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Súly");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Átmérő");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            // The "Múzeum" column is filled from TarolasHelye, not from MuzeumbaKerulesIdeje.
            htmlBuilder.Append("Múzeum");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Avers - Leírás");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Revers - Leírás");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Avers - Kép");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("<td>");
            htmlBuilder.Append("Revers - Kép");
            htmlBuilder.Append("</td>\n");

            htmlBuilder.Append("</tr>\n");

            // An empty list still produces a valid page whose table has only the header row.
            foreach (var item in list.Items)
            {

                htmlBuilder.Append("<tr>\n");

                //elem
                htmlBuilder.Append("<td>");
                // Each cell casts the item again. Calling ToString on a string returns the same
                // text, but a null property throws NullReferenceException here.
                htmlBuilder.Append(((Nummus)item).Lelohely.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Megnevezes.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Evszam.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                // The CNH cell joins type, letter and number with no separator. The defaults "I",
                // '-', 0 give "I-0", and "I", 'a', 27 give "Ia27".
                htmlBuilder.Append(((Nummus)item).Code_CNH_Type.ToString());
                htmlBuilder.Append(((Nummus)item).Code_CNH_Char.ToString());
                htmlBuilder.Append(((Nummus)item).Code_CNH_Num.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                // The Huszár, ÉH and ÉK cells have no type part, only the letter and then the
                // number, so a default record shows "-0".
                htmlBuilder.Append(((Nummus)item).Code_Huszar_Char.ToString());
                htmlBuilder.Append(((Nummus)item).Code_Huszar_Num.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Code_EH_Char.ToString());
                htmlBuilder.Append(((Nummus)item).Code_EH_Num.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Code_EK_Char.ToString());
                htmlBuilder.Append(((Nummus)item).Code_EK_Num.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Anyag.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Suly.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).Atmero.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).TarolasHelye.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).AversDescribe.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append(((Nummus)item).ReversDescribe.ToString());
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append("<img src=\"");
                string path = ((Nummus)item).imageAversSmallSourceLink.ToString();
                //elérési út átalakítása, hogy mindenürt működjön
                path = path.Replace(" ", "%20");
                path = "file:///" + path;

                htmlBuilder.Append(path);
                // The thumbnail width is fixed at 100 pixels whatever the stored image size is.
                htmlBuilder.Append("\" width=\"100px\" height=\"100p\" />");
                htmlBuilder.Append("</td>\n");

                htmlBuilder.Append("<td>");
                htmlBuilder.Append("<img src=\"");
                path = ((Nummus)item).imageReversSmallSourceLink.ToString();
                //elérési út átalakítása, hogy mindenürt működjön
                path = path.Replace(" ", "%20");
                path = "file:///" + path;

                htmlBuilder.Append(path);
                htmlBuilder.Append("\" width=\"100px\" height=\"100p\" />");
                htmlBuilder.Append("</td>\n");

                // Each list item yields exactly one row of 15 cells.
                htmlBuilder.Append("</tr>\n");

            }

            //táblázat vége
            htmlBuilder.Append("</table>\n");

            //törzs vége
            htmlBuilder.Append("</body>\n");

            //html vége
            htmlBuilder.Append("</html>\n");


            //létrehozott html-t visszaadjuk
            return htmlBuilder.ToString();
        }
    }
}
