using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace NummorumSoftware
{
    /// <summary>
    /// Interaction logic for WindowNummusFullImage.xaml
    /// </summary>
    public partial class WindowNummusFullImage : Window
    {
        string imageLink;

        public WindowNummusFullImage(string imageLink)
        {
            InitializeComponent();
            this.imageLink = imageLink;

            // A null link only shows a message, and the window still opens with no image.
            if (imageLink == null)
            {
                MessageBox.Show("Hibás kép - nem létező kép", "Hiba");
            }
            else
            {
                try
                {
                    // Only absolute URIs are accepted. A relative link such as
                    // "_StandardImageAvers.jpg" throws UriFormatException, which is caught below,
                    // shown as an error and leaves the image empty.
                    Uri fileUri = new Uri(imageLink, UriKind.Absolute);
                    BitmapImage img = new BitmapImage(fileUri);
                    imageFullImage.Source = img;
                }
                catch (Exception e)
                {
                    Console.WriteLine("Hiba a kép betöltése során" + e.Message);
                    MessageBox.Show("Hibás kép - nem létező kép", "Hiba");
                }

            }


        }
    }
}
