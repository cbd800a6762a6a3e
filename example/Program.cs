/*
 * Prints the sizes and first lines of embedded resources read through the Resources class, first
 * by typed property, then by name through its ResourceManager, and last after setting the static
 * Culture, which affects every later lookup.
 */
using System;
using System.Drawing;
using System.Globalization;
using UV_DLP_3D_Printer.Properties;

namespace Example {
    internal class Program {
        
        private static void Main() {
            Bitmap splash = Resources.splash;
            Console.WriteLine("splash: " + splash.Width + "x" + splash.Height);
            Icon icon = Resources.cwlogo_dl;
            Console.WriteLine("cwlogo_dl: " + icon.Width + "x" + icon.Height);
            Console.WriteLine("Arial18_metrics, first line: " + Resources.Arial18_metrics.Split('\n')[0]);
            // The hyphenated name is looked up by string, and a missing name would give null and
            // throw on Width.
            Bitmap donate = (Bitmap)Resources.ResourceManager.GetObject("paypal-donate-button");
            Console.WriteLine("paypal-donate-button: " + donate.Width + "x" + donate.Height);
            Resources.Culture = new CultureInfo("fr-FR");
            Console.WriteLine("cwtexture1_index (fr-FR): " + Resources.cwtexture1_index.Split('\n')[0]);
        }
    }
}
