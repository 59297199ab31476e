/*
 * Holds program settings as public fields with defaults: a language code, relative paths to the
 * coin list file and image folder, and the small image size.
 */
namespace NummorumSoftware
{
    /// <summary>
    /// Nummorum szoftver konfiguráció osztálya.
    /// </summary>
    public class NummusConfigs
    {
        public string Language = "hu";
        public string NummusListFile = @"Program\Nummus.xml";
        public string NumusImageFilesDir = @"Program\Images\";
        public int ImageSmallResolutionX = 200;
        public int ImageSmallResolutionY = 200;
    }
}
