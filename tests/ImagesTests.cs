/*
 * Checks the Images resource class through reflection and its ResourceManager: each public static
 * Bitmap property returns an image, name lookups match the properties, a de-DE culture still
 * yields images, and image sizes follow the name. The property list is built once and shared by
 * the tests.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using OpenLiveWriter.Localization;
using Xunit;

public class ImagesTests
{
    /// <summary>
    /// Only Bitmap-typed properties count, which leaves out ResourceManager and Culture.
    /// </summary>
    static readonly PropertyInfo[] BitmapProperties = typeof(Images)
        .GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Where(p => p.PropertyType == typeof(Bitmap))
        .ToArray();

    [Fact]
    public void EveryPropertyReturnsItsBitmap()
    {
        Assert.Equal(412, BitmapProperties.Length);
        Assert.All(BitmapProperties, p => Assert.NotNull(p.GetValue(null)));
    }

    [Fact]
    public void ResourceManagerFindsImagesByNameAndNothingForAnUnknownName()
    {
        var image = Assert.IsType<Bitmap>(Images.ResourceManager.GetObject("Bold_LargeImage"));
        Assert.Equal(Images.Bold_LargeImage.Size, image.Size);
        // An unknown name yields null rather than an exception.
        Assert.Null(Images.ResourceManager.GetObject("Save_TinyImage"));
    }

    [Fact]
    public void CultureOverrideFallsBackToTheNeutralImages()
    {
        Images.Culture = new CultureInfo("de-DE");
        try
        {
            Assert.All(BitmapProperties, p => Assert.NotNull(p.GetValue(null)));
        }
        finally
        {
            // Culture is static, so resetting it here keeps the override from reaching other
            // tests.
            Images.Culture = null;
        }
    }

    [Fact]
    public void PlaceholderSizeFollowsTheNameGroup()
    {
        Assert.Equal(new Size(16, 16), Images.Undo.Size);
        Assert.Equal(new Size(32, 32), Images.Bold_LargeImage.Size);
        Assert.Equal(new Size(32, 32), Images.Bold_LargeHighContrastImage.Size);
        Assert.Equal(new Size(48, 48), Images.Alignment_Center_48x48.Size);
    }
}
