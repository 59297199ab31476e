using System.Collections.Generic;
using System.Windows;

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
    }
}
