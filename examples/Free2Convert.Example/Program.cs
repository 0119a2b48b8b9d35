/*
 * Prints each command-line argument with the pixel size of the same-named bitmap resource, looked
 * up under the resource culture.
 */
using System;
using System.Drawing;
using Free2Convert.Properties;

namespace Free2Convert.Example {
    internal static class Program {
        private static void Main(string[] args) {
            foreach (var name in args) {
                // An unknown name and a resource that is not a Bitmap both give null here.
                var image = Resources.ResourceManager.GetObject(name, Resources.Culture) as Bitmap;
                Console.WriteLine(image == null
                    ? name + ": no image by that name"
                    : name + ": " + image.Width + " x " + image.Height);
            }
        }
    }
}
