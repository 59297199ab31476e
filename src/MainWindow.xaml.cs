/*
 * Drives the main window of a coin catalogue. On load it reads a settings object and then a list
 * of coin records from XML, binds that list to a list control, and writes both back to XML on
 * request. Adding a coin, importing a face image and several binding and collection events all set
 * one shared unsaved-changes flag. The save menu clears that flag, and the closing handler checks
 * it before asking the user. Image import copies the chosen file into the configured image
 * directory under a name built from the selected coin's code and side, writes a resized PNG
 * thumbnail beside it, and stores both paths on the record. Config has to be loaded before the
 * list, because the list's file path comes from it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace NummorumSoftware
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// File name of the settings XML. It is passed as given to the XML helper for both reading
        /// and writing, and no directory is attached here.
        /// </summary>
        public const string ConfigFile = "Config.xml";

        /// <summary>
        /// Thumbnails are rendered at 200 by 200.
        /// </summary>
        public const int ImageWidth = 200;
        /// <summary>
        /// These bound the thumbnail size. CreateResizedImage keeps the longer side at this size
        /// and scales the shorter one, so only square sources come out at exactly 200 by 200.
        /// </summary>
        public const int ImageHeight = 200;

        /// <summary>
        /// Selects which face of the coin an image action applies to. Each switch on it handles
        /// only the first two members, and any other value makes the method return without doing
        /// anything.
        /// </summary>
        public enum NummusImageType
        {
            NummusImageType_Avers,
            NummusImageType_Revers,
            NumusImageType_Unknown,
        }
        /// <summary>
        /// Every time the user modifies something in the content, it is set to true
        /// Later we can ask before saving project, if it is true
        /// </summary>
        public bool IsChangedNummusListAndNeedToSave = false;

        /// <summary>
        /// This List will contain all nummus data
        /// </summary>
        public List<Nummus> NummusList;

        /// <summary>
        /// Replaced as a whole by LoadConfigFromXml or by a default instance. Its list file path
        /// and image directory feed every load, save and image import, so it has to be set before
        /// any of those run.
        /// </summary>
        public NummusConfigs Config;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads config from XML, and Data from XML
        /// On failure loads standard config and displays warning, save to File the standard config
        /// Than shows content on the screen
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading/recreating options
            Config = new NummusConfigs();
            // A successful read leaves the loaded values in Config. Otherwise the code below falls
            // back to defaults.
            if (LoadConfigFromXml()) { Console.WriteLine("Config has been loaded."); }
            else
            {
                Console.WriteLine("Cannot load Config.xml, loaded standard values.");
                MessageBox.Show("Hiányzó \"Config.xml\" fájl! Alapértelmezett config adatok betöltve és lementve.");

                Config = new NummusConfigs();
                // Writing the defaults out creates the settings file, so the next start can read
                // it instead of falling back again.
                SaveConfigToXml();
            }

            // The list is read only after Config is settled, because its file path is
            // Config.NummusListFile.
            LoadNummusFromXml();
            // The List itself is bound, so the control does not see later Add calls on its own.
            // Code that changes the list calls Items.Refresh itself.
            WelvavelNummusList.ItemsSource = NummusList;

            // Add event handler to react to the changes in NummusList in order to store the flag of the changes (for saving on exit)
            ((INotifyCollectionChanged)this.WelvavelNummusList.Items).CollectionChanged += WelvavelNummusList_CollectionChanged;
        }

        /// <summary>
        /// On success it replaces Config and returns true. Any exception is logged and turned into
        /// false, leaving Config as it was, so the caller decides the fallback.
        /// </summary>
        private bool LoadConfigFromXml()
        {
            try {
                Config = XmlSerialization.ReadFromXmlFile<NummusConfigs>(ConfigFile);
                Console.WriteLine("Config.xml has loaded.");
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed to load Config.xml");
                Console.WriteLine(e.Message);

                return false;
            }
        }

        /// <summary>
        /// Writes the current Config to the settings file. Exceptions from the helper are not
        /// caught here.
        /// </summary>
        public void SaveConfigToXml()
        {
            XmlSerialization.WriteToXmlFile(ConfigFile, Config);
            Console.WriteLine("Config.xml has saved.");
        }

        /// <summary>
        /// Replaces NummusList with whatever the helper returns. There is no catch here, so a read
        /// failure propagates to Window_Loaded.
        /// </summary>
        private void LoadNummusFromXml()
        {
            NummusList = XmlSerialization.ReadFromXmlFile<List<Nummus>>(Config.NummusListFile);
            Console.WriteLine("Nummus.xml has loaded.");
        }

        /// <summary>
        /// Writes the whole current list to the file named in Config. It does not touch the unsaved
        /// flag; each caller decides that.
        /// </summary>
        public void SaveNummusToXml()
        {
            XmlSerialization.WriteToXmlFile(Config.NummusListFile, NummusList);
            Console.WriteLine("Numus.xml has saved.");
        }

        private void MenuFileSave_Click(object sender, RoutedEventArgs e)
        {
            Console.WriteLine("Mentés: Érmék exportálása XML-be");
            SaveNummusToXml();
            // The flag is cleared only after the save returns. A save that throws leaves it set,
            // so closing still prompts.
            IsChangedNummusListAndNeedToSave = false;
        }

        private void ButtonNewNummus_Click(object sender, RoutedEventArgs e)
        {
            AddNewNummus();
        }

        /// <summary>
        /// Opens the add dialog modally and creates a record only when the dialog returned true,
        /// the code is non-empty and the code is not already used. Example: with "A1" and "B2"
        /// present, entering "A1" shows the duplicate message and nothing changes. Entering "C3"
        /// appends a record, scrolls it into view and marks the list unsaved.
        /// </summary>
        private void AddNewNummus()
        {
            Console.WriteLine("Add new Nummus");
            WindowAddNewNummus myWindow = new WindowAddNewNummus();
            myWindow.ShowDialog();
            // The text is read after the dialog has closed, when the box still holds what was
            // typed.
            string newNumWelvavelCode = myWindow.TextBoxMainCode.Text;

            // DialogResult is a nullable bool. Null, when the window was closed some other way,
            // and false both count as cancel.
            if (myWindow.DialogResult.HasValue && myWindow.DialogResult.Value)
            {
                Console.WriteLine("User clicked OK");

                if (!string.IsNullOrEmpty(newNumWelvavelCode))
                {
                    // The list can be null here, and CheckNummusCodeIsValid iterates it, so an
                    // empty list is created first.
                    if (NummusList == null)
                    {
                        NummusList = new List<Nummus>();
                    }

                    bool isNumCodeValid = CheckNummusCodeIsValid(newNumWelvavelCode);
                    if (!isNumCodeValid)
                    {
                        MessageBox.Show("Hibás érték, már van ilyen kódú érme, kérlek válassz másikat!", "Hiba");
                    }
                    else
                    {
                        IsChangedNummusListAndNeedToSave = true;
                        Nummus newNummus = new Nummus();
                        newNummus.WelvavelCode = newNumWelvavelCode;
                        NummusList.Add(newNummus);
                        // Reassigning ItemsSource attaches a list that may have just been created
                        // above. Refresh is still needed, because List<T> raises no change
                        // notifications.
                        WelvavelNummusList.ItemsSource = NummusList;
                        WelvavelNummusList.Items.Refresh();
                        WelvavelNummusList.ScrollIntoView(newNummus);
                        Console.WriteLine("New Nummus has been created");
                    }
                }
                else
                {
                    Console.WriteLine("Fail code, not created new nummus");
                }
            }
            else
            {
                Console.WriteLine("User clicked Cancel");
            }
        }


        /// <summary>
        /// Checks if a user has specified busy code
        /// </summary>
        /// <param name="value">User specific code</param>
        private bool CheckNummusCodeIsValid(string value)
        {
            // Linear scan using String.Equals(string, string), which is an ordinal, case-sensitive
            // match, so "a1" and "A1" count as different codes. An empty list yields true.
            foreach (var c in NummusList)
            {
                if (String.Equals(c.WelvavelCode, value))
                {
                    return false;
                }
            }

            return true;
        }

        private void ButtonAversModify_Click(object sender, RoutedEventArgs e)
        {
            SaveImageForNummus(NummusImageType.NummusImageType_Avers);
        }

        private void ButtonReversModify_Click(object sender, RoutedEventArgs e)
        {
            SaveImageForNummus(NummusImageType.NummusImageType_Revers);
        }

        /// <summary>
        /// Renaming the old file, Copying the new file
        /// Save small image properties as well
        /// </summary>
        private void SaveImageForNummus(NummusImageType imageType)
        {
            // Every later step reads the selected coin's code, so nothing runs without a
            // selection.
            if (WelvavelNummusList.SelectedItem == null)
            {
                MessageBox.Show("Ki kell jelölnöd egy sort/érmét, ahhoz, hogy ez működjön.");
                return;
            }

            // Setting the open dialog box, for user to choose an image
            Microsoft.Win32.OpenFileDialog op = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Képválasztás",
                InitialDirectory = "",
                Filter = "Image Files (*.gif,*.jpg,*.jpeg,*.bmp,*.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.png",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            // Showing the image select dialog box
            // If ok selected, executing the following code
            if (op.ShowDialog() == true)
            {
                string SourceFileFullPath = op.FileName;
                string fileExtension = Path.GetExtension(SourceFileFullPath);

                // User selected source image file
                #region user-selected images

                string fileDirectory = Path.GetFullPath(Config.NumusImageFilesDir);

                // The large-image name is the code, the side suffix, "_original" and the source's
                // own extension. For code "A1", the avers side and a ".jpg" source, this gives
                // "A1_avers_original.jpg" in the image directory.
                string NewFileNameFull = (WelvavelNummusList.SelectedItem as Nummus).WelvavelCode;
                switch (imageType)
                {
                    case NummusImageType.NummusImageType_Avers:
                        NewFileNameFull += "_avers";
                        break;
                    case NummusImageType.NummusImageType_Revers:
                        NewFileNameFull += "_revers";
                        break;
                    default:
                        return;
                }
                NewFileNameFull += "_original";
                NewFileNameFull += fileExtension;

                string DestFileFullPath = Path.Combine(fileDirectory, NewFileNameFull);

                // Rename -> copy (after the function) -> rename
                string nameForFileOld = NewFileNameFull + "_renamed" + fileExtension;
                // The backup name appends "_renamed" plus the extension to the full name, so the
                // example above becomes "A1_avers_original.jpg_renamed.jpg". An earlier import
                // with a different extension has a different name and is left alone.
                string fileFullPathNewLocation = Path.Combine(fileDirectory, nameForFileOld);

                // Keep the previous image under the renamed name
                try
                {
                    // Delete the OLD renamed file
                    try
                    {
                        // File.Delete does not throw for a missing file, so this catch sees only
                        // other errors such as a locked file. The inner try lets the move below
                        // still be attempted after such an error.
                        File.Delete(fileFullPathNewLocation);
                        Console.WriteLine("Töröltük a régi fájlt.");
                    }
                    catch(Exception ex)
                    {
                        Console.WriteLine("Nem volt törlendő fájl\n" + ex.Message);
                    }

                    // On the first import for a side there is no earlier file to move. Move then
                    // throws, the outer catch logs it, and the copy goes ahead.
                    File.Move(DestFileFullPath, fileFullPathNewLocation);
                }
                catch(Exception ex)
                {
                    Console.WriteLine("Átnevezés sikertelen\n" + ex.Message);
                }
                

                // Copy the image file from old location to new
                try
                {
                    // File.Copy without overwrite fails when the destination still exists, for
                    // instance when the rename above failed; the import then stops after the message.
                    File.Copy(SourceFileFullPath, DestFileFullPath);
                }
                catch (Exception ex)
                {
                    // File alreafy exist -> failed
                    Console.WriteLine("Fájl másolása sikertelen volt. Valószínűleg létezik a fájl, ahova akartunk másolni az újat.");
                    Console.WriteLine(ex.Message);
                    MessageBox.Show("Sikertelen fájlmásolás!");
                    // Returning here leaves the record's links unchanged and writes no thumbnail.
                    return;
                }
                #endregion

                // Create small image 
                BitmapImage bitmap = new BitmapImage(new Uri(DestFileFullPath, UriKind.Absolute));
                // The small name ends in ".png", as the encoder below writes PNG data.
                fileExtension = ".png";

                // The returned frame keeps the source's aspect ratio, with its longer side at 200.
                var resizedImage = CreateResizedImage(bitmap, ImageWidth, ImageHeight, 0);

                // Save small image to file && Set small image property

                // Image Name
                string newImageName = (WelvavelNummusList.SelectedItem as Nummus).WelvavelCode;
                // Same side suffix as the large name, but without "_original".
                switch (imageType)
                {
                    case NummusImageType.NummusImageType_Avers:
                        newImageName += "_avers";
                        break;
                    case NummusImageType.NummusImageType_Revers:
                        newImageName += "_revers";
                        break;
                    default:
                        return;
                }
                // Image full path string
                string DestSmallFileFullPath = "";
                // Image name with small suffix
                string NewSmallFileName = "";

                // Tries "_small1" through "_small99" and takes the first name that cannot be
                // opened for reading. For "A1" avers, if "A1_avers_small1.png" exists and
                // "A1_avers_small2.png" does not, the thumbnail goes to the second. Older
                // thumbnails stay on disk.
                int fajlnevindex = 1;
                while (fajlnevindex < 100)
                {
                    NewSmallFileName = newImageName + "_small" + fajlnevindex + fileExtension;
                    DestSmallFileFullPath = Path.Combine(fileDirectory, NewSmallFileName);

                    try
                    {
                        try
                        {
                            // Letezik a fajl
                            using FileStream existingSmallFile = File.OpenRead(DestSmallFileFullPath);
                            // The open succeeded, so the name is taken. The using declaration
                            // closes the stream when this block ends, before the next index is
                            // tried.
                            if (existingSmallFile != null)
                            {
                                // Ha elfogyott a szabad nevek száma, akkor hibaüzenet
                                if (fajlnevindex == 99)
                                {
                                    MessageBox.Show("Sikertelen fájllétrehozás");
                                    Console.WriteLine("Sikertelen fájllétrehozás");

                                    return;
                                }
                            }
                            else
                            {
                                Console.WriteLine("Megfelelő kis kép név:\n" + DestSmallFileFullPath);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Nem sikerrel az ellenőrzés, mert nem létezik ilyen fájl
                            Console.WriteLine("Sikertelen fájlmengyitás, valószínűleg a fájl nem létezik, használható a neve\n" + ex.Message);
                            // Any open failure counts as a free name, not only a missing file.
                            break;
                        }
                    }
                    catch (Exception searchEx)
                    {
                        Console.WriteLine("Hiba a fájlnév keresés során\n" + searchEx.Message);
                    }

                    fajlnevindex++;
                }

                // FileMode.Create would replace a file of this name, but the search above normally
                // picks an unused one.
                using (var fileStream = new FileStream(DestSmallFileFullPath, FileMode.Create))
                {
                    BitmapEncoder encoder = new PngBitmapEncoder();

                    encoder.Frames.Add((BitmapFrame.Create(resizedImage)));

                    encoder.Save(fileStream);
                }

                // Both links are set together, so the record points at the new large copy and its
                // matching thumbnail.
                switch (imageType)
                {
                    case NummusImageType.NummusImageType_Avers:
                        (WelvavelNummusList.SelectedItem as Nummus).imageAversSmallSourceLink = DestSmallFileFullPath;
                        (WelvavelNummusList.SelectedItem as Nummus).imageAversLargeSourceLink = DestFileFullPath;
                        break;
                    case NummusImageType.NummusImageType_Revers:
                        (WelvavelNummusList.SelectedItem as Nummus).imageReversSmallSourceLink = DestSmallFileFullPath;
                        (WelvavelNummusList.SelectedItem as Nummus).imageReversLargeSourceLink = DestFileFullPath;
                        break;
                    default:
                        return;
                }

                // Refresh redraws the items so the new links show, and the flag marks the record
                // for saving.
                WelvavelNummusList.Items.Refresh();
                IsChangedNummusListAndNeedToSave = true;


            }
        }

        /// <summary>
        /// Draws the source into a bitmap at 96 DPI whose longer side equals the requested size.
        /// For a 400 by 300 source with 200, 200: height = (int)(200 * 0.75) = 150, giving 200 by
        /// 150. For 300 by 600: width = (int)(200 * 0.5) = 100, giving 100 by 200. A square source
        /// stays 200 by 200. The source dimensions are WPF device-independent units.
        /// </summary>
        private static BitmapFrame CreateResizedImage(ImageSource source, int width, int height, int margin)
        {
            int borderTop = 0;
            int borderLeft = 0;
            if(source.Height != source.Width)
            {
                if(source.Height > source.Width)
                {
                    width = (int)(width * (source.Width / source.Height));
                    borderTop = (height - width) / 2;
                }
                else
                {
                    height = (int)(height * (source.Height / source.Width));
                    borderLeft = (width - height) / 2;
                }
            }
            var rect = new System.Windows.Rect(0, 0, width, height);
            var group = new DrawingGroup();
            // HighQuality scaling on the group applies when the image is drawn into the smaller
            // rectangle.
            RenderOptions.SetBitmapScalingMode(group, BitmapScalingMode.HighQuality);
            group.Children.Add(new ImageDrawing(source, rect));
            var drawingVisual = new DrawingVisual();
            using (var drawingContext = drawingVisual.RenderOpen())
                drawingContext.DrawDrawing(group);

            // The bitmap is width by height pixels. At 96 DPI one device-independent unit equals
            // one pixel, so the drawing fills it exactly.
            var resizedImage = new RenderTargetBitmap(
                width, height,         // Resized dimensions
                /*Picture settings*/96, 96, // Default DPI values
                PixelFormats.Default); // Default pixel format
            resizedImage.Render(drawingVisual);

            // Wrapping the bitmap as a BitmapFrame lets the caller add it straight to an encoder's
            // Frames.
            return BitmapFrame.Create(resizedImage);
        }

        /// <summary>
        /// Writes the clipboard image as PNG to the given path. FileMode.Create replaces any
        /// existing file.
        /// </summary>
        public static void SaveClipboardImageToFile(string filePath)
        {
            BitmapSource image = Clipboard.GetImage();

            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(image));
                encoder.Save(fileStream);
            }
        }

        private void MenuItem_NewNummus_Click(object sender, RoutedEventArgs e)
        {
            AddNewNummus();
        }

        private void MenuItem_NameCard_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Nummorum Software - Érme adatbázis", "Névjegy");
        }

        private void MenuItem_Exit_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void ButtonFind_Click(object sender, RoutedEventArgs e)
        {
            Console.WriteLine("Find button pressed");
            NummusFind();
        }

        private void TextBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a search.
            if (e.Key == Key.Return)
            {
                Console.WriteLine("Enter pressed");
                NummusFind();
            }
        }

        /// <summary>
        /// Walks Items in display order, selects the first record whose code starts with the
        /// trimmed search text, and stops there. StartsWith(string) is case- and culture-sensitive.
        /// Example: searching "A" with "A1" and "A2" listed selects "A1". Blank or whitespace-only
        /// input does nothing.
        /// </summary>
        private void NummusFind()
        {
            // If find string not null or empty, then searching
            if (!string.IsNullOrEmpty(TextBoxFind.Text.Trim()))
            {
                foreach (var item in WelvavelNummusList.Items)
                {
                    var m_item = item as Nummus;
                    if (m_item.WelvavelCode.StartsWith(TextBoxFind.Text.Trim()))
                    {
                        WelvavelNummusList.SelectedItem = m_item;
                        WelvavelNummusList.ScrollIntoView(m_item);
                        break;
                    }
                }
            }
        }

        private void ImageAvers_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenImage(NummusImageType.NummusImageType_Avers);
        }

        private void ImageRevers_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenImage(NummusImageType.NummusImageType_Revers);
        }

        /// <summary>
        /// Opens a new window that shows the whole nummus picture
        /// </summary>
        private void OpenImage(NummusImageType imageType)
        {
            if (WelvavelNummusList.SelectedItem == null)
            {
                MessageBox.Show("Ki kell jelölnöd egy sort/érmét, ahhoz, hogy ez működjön.", "Hiba");
                return;
            }

            WindowNummusFullImage fullImageWindow = null;

            // The viewer gets the large-image path stored on the record for the chosen side, not
            // the thumbnail.
            switch (imageType)
            {
                case NummusImageType.NummusImageType_Avers:
                    fullImageWindow = new WindowNummusFullImage((WelvavelNummusList.SelectedItem as Nummus).imageAversLargeSourceLink);
                    break;
                case NummusImageType.NummusImageType_Revers:
                    fullImageWindow = new WindowNummusFullImage((WelvavelNummusList.SelectedItem as Nummus).imageReversLargeSourceLink);
                    break;
                default:
                    Console.WriteLine("Image Type ERROR");
                    return;
            }

            // Modal: this call returns only after the viewer window is closed.
            fullImageWindow.ShowDialog();
        }

        private void WelvavelNummusList_TargetUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // Any binding transfer from source to target marks the list as unsaved.
            IsChangedNummusListAndNeedToSave = true;
        }

        /// <summary>
        /// When user closes the program, this function runs
        /// Check if changes was made but not saved -> Ask user, save and exit / cancel close / exit without save
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the flag is clear, the window closes without a prompt. Yes saves and then
            // closes, No closes without saving, and Cancel keeps the window open.
            if (IsChangedNummusListAndNeedToSave)
            {
                MessageBoxResult dialogResult = MessageBox.Show("Változás történt, mentesz?", "Kilépés", MessageBoxButton.YesNoCancel);
                if (dialogResult == MessageBoxResult.Yes)
                {
                    // Save and exit
                    e.Cancel = false;
                    // The save runs inside the closing handler, before the window goes away.
                    SaveNummusToXml();
                }
                else if (dialogResult == MessageBoxResult.No)
                {
                    // Exit without save
                    e.Cancel = false;
                }
                else
                {
                    // Cancel closing
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Finally closes the window
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
        }

        private void WelvavelNummusList_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A data context change on the list also counts as an unsaved change.
            IsChangedNummusListAndNeedToSave = true;
        }

        private void WelvavelNummusList_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // Any binding write back into a record marks the list as unsaved.
            IsChangedNummusListAndNeedToSave = true;
        }

        /// <summary>
        /// Occurs after
        ///  Nummus item removed from the list (or old item) 
        ///  Nummus item added to the list (or new item)
        /// </summary>
        private void WelvavelNummusList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every action sets the flag, not only Add. That includes the Reset raised by
            // Items.Refresh.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
            }
            IsChangedNummusListAndNeedToSave = true;
        }

        /// <summary>
        /// The NummusHtml instance is not stored, so any export has to happen inside its
        /// constructor call.
        /// </summary>
        private void MenuItem_ExportWord_Click(object sender, RoutedEventArgs e)
        {
            // WelvavelNummusList is passed by ref, so NummusHtml could replace the field itself.
            NummusHtml table = new NummusHtml(ref WelvavelNummusList);
        }
    }
}
