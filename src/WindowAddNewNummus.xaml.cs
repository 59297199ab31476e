/*
 * A modal input dialog. The OK button, or Enter pressed in the main code text box, sets
 * DialogResult to true, and Cancel sets it to false. Setting DialogResult closes a window opened
 * with ShowDialog and returns that value to the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NummorumSoftware
{
    /// <summary>
    /// Interaction logic for WindowAddNewNummus.xaml
    /// </summary>
    public partial class WindowAddNewNummus : Window
    {

        public string inputCode;

        #region Initialize
        public WindowAddNewNummus()
        {
            InitializeComponent();
        }
        #endregion

        #region Controls

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void TextBoxMainCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking the key as handled stops further routing of the Enter key. Setting
                // DialogResult throws InvalidOperationException unless the window was opened with
                // ShowDialog.
                e.Handled = true;
                Console.WriteLine("Enter pressed");
                DialogResult = true;
            }
        }

        #endregion




    }
}
