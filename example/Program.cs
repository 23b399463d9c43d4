using System;
using System.Drawing;
using OpenLiveWriter.Localization;

// Prints the size of each image named on the command line, looked up by name.
static class Program
{
    static void Main(string[] args)
    {
        foreach (string name in args)
        {
            Bitmap image = Images.ResourceManager.GetObject(name) as Bitmap;
            Console.WriteLine(image == null ? name + ": no such image" : name + ": " + image.Width + "x" + image.Height);
        }
    }
}
