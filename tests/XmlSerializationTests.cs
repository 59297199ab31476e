/*
 * Checks that the coin list and the config survive a write and read through XmlSerialization into
 * a temporary directory. It also checks that values left unset keep their defaults after the round
 * trip, and that the shipped coin list is empty. Another test confirms that a new coin's default
 * pictures exist among the assembly's WPF resources. The remaining test confirms that reading the
 * config fails when the file is missing, truncated or has the wrong root element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using NummorumSoftware;
using Xunit;

/// <summary>
/// The coin list and the config as MainWindow saves and loads them through XmlSerialization.
/// </summary>
public class XmlSerializationTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so every test gets its own unique
    /// directory.
    /// </summary>
    private readonly string dir = Directory.CreateTempSubdirectory("nummus").FullName;

    /// <summary>
    /// The recursive delete also removes the XML files that the test wrote.
    /// </summary>
    public void Dispose() => Directory.Delete(dir, true);

    [Fact]
    public void SavedNummusListReadsBackWithCodesAndLinks()
    {
        string file = Path.Combine(dir, "Nummus.xml");
        var saved = new List<Nummus> { new Nummus { WelvavelCode = "HU12" }, new Nummus { WelvavelCode = "a1" } };
        saved[1].imageAversSmallSourceLink = @"C:\Program\Images\a1_avers_small1.jpg";

        XmlSerialization.WriteToXmlFile(file, saved);
        List<Nummus> loaded = XmlSerialization.ReadFromXmlFile<List<Nummus>>(file);

        Assert.Equal(new[] { "HU12", "a1" }, loaded.Select(n => n.WelvavelCode));
        Assert.Equal(saved[1].imageAversSmallSourceLink, loaded[1].imageAversSmallSourceLink);
        // Only the front-side picture was changed, so the back-side link keeps its default value
        // through the round trip.
        Assert.Equal("_StandardImageRevers.jpg", loaded[1].imageReversSmallSourceLink);
    }

    [Fact]
    public void ShippedNummusListReadsBackEmpty()
    {
        string file = Path.Combine(AppContext.BaseDirectory, "Program", "Nummus.xml");

        Assert.Empty(XmlSerialization.ReadFromXmlFile<List<Nummus>>(file));
    }

    [Fact]
    public void DefaultPicturesOfNewNummusShipAsResources()
    {
        var nummus = new Nummus();
        // g.resources is the resource stream that WPF compiles into an assembly for its bundled
        // files.
        using var stream = typeof(Nummus).Assembly.GetManifestResourceStream("NummorumSoftware.g.resources");
        using var reader = new ResourceReader(stream);
        var names = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();

        // The test looks up the default image link in lower case, because the resource keys are
        // compared in lower case.
        Assert.Contains(nummus.imageAversSmallSourceLink.ToLowerInvariant(), names);
        Assert.Contains(nummus.imageReversSmallSourceLink.ToLowerInvariant(), names);
    }

    /// <summary>
    /// Window_Loaded falls back to the default config when this read throws.
    /// </summary>
    [Theory]
    [InlineData(null)]
    [InlineData("<NummusConfigs><Language>hu</Language>")]
    [InlineData("<ArrayOfNummus />")]
    public void ConfigReadThrowsOnMissingOrBrokenFile(string content)
    {
        string file = Path.Combine(dir, "Config.xml");
        // With null no file is written, so the read fails on a missing file.
        if (content != null)
            File.WriteAllText(file, content);

        // ThrowsAny is used because the three cases fail with different exception types.
        Assert.ThrowsAny<Exception>(() => XmlSerialization.ReadFromXmlFile<NummusConfigs>(file));
    }

    [Fact]
    public void SavedConfigReadsBack()
    {
        string file = Path.Combine(dir, "Config.xml");
        XmlSerialization.WriteToXmlFile(file, new NummusConfigs { NumusImageFilesDir = @"D:\Kepek\" });

        NummusConfigs loaded = XmlSerialization.ReadFromXmlFile<NummusConfigs>(file);

        Assert.Equal(@"D:\Kepek\", loaded.NumusImageFilesDir);
        // NummusListFile was never set, so its default relative path comes back unchanged.
        Assert.Equal(@"Program\Nummus.xml", loaded.NummusListFile);
    }
}
