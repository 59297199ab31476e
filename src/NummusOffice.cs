using System;
using System.Collections.Generic;
using System.Windows;
using Word = Microsoft.Office.Interop.Word;

namespace NummorumSoftware
{
    /// <summary>
    /// An Account pairs an ID with a balance, and the balance may be negative, as in the second
    /// sample.
    /// </summary>
    public class Account
    {
        public int ID {get ; set ;}
        public double Balance { get; set ; }     
    }



    public partial class NummusOffice
    {

        #region Initialize
        public NummusOffice()
        {

            List<Account> list = new List<Account>()
            {
                new Account()
                {
                    ID = 345678,
                    Balance = 541.27
                },
                new Account()
                {
                    ID = 1230221,
                    Balance = -127.44
                }
            };

            CreateDocument();
        }
        #endregion

        /// <summary>
        /// Word dokumentum létrehozása: a program neve és egy oldalszám mező.
        /// </summary>
        private void CreateDocument()
        {
            // Word is started through its ProgID, so no interop assembly is needed at runtime.
            Word._Application wordApp = (Word._Application)Activator.CreateInstance(Type.GetTypeFromProgID("Word.Application"));
            wordApp.Visible = true;

            object missing = Type.Missing;
            Word._Document document = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            Word.Paragraph paragraph = document.Paragraphs.Add(ref missing);

            Word.Range range = paragraph.Range;
            range.Text = "Nummorum Software ";

            // Fields.Add replaces a range that is not collapsed, so the field goes after the name.
            object collapseEnd = 0;     // wdCollapseEnd
            range.Collapse(ref collapseEnd);
            object fieldType = 33;      // wdFieldPage
            range.Fields.Add(range, ref fieldType, ref missing, ref missing);
        }
    }
}
