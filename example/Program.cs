/*
 * Prints every localized string resource and the pixel size of each bitmap resource to the
 * console, optionally under a culture named on the command line. Main sets the culture before any
 * lookup so that every later read uses it, then reads each string property by name and hands each
 * image to PrintSize. Output is one "name: value" line per resource.
 */
using System;
using System.Drawing;
using System.Globalization;
using LicensePass.Properties;

namespace LicensePass.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The first argument is taken as a culture name such as "ja-JP"; with no arguments
            // Culture is left as it was, and any further arguments are ignored.
            if (args.Length > 0)
            {
                // GetCultureInfo throws CultureNotFoundException for a name it does not recognize,
                // so a bad argument ends the program before anything is printed.
                Resources.Culture = CultureInfo.GetCultureInfo(args[0]);
            }

            Console.WriteLine("ButtonNext_Text1: " + Resources.ButtonNext_Text1);
            Console.WriteLine("ButtonNext_Text2: " + Resources.ButtonNext_Text2);
            Console.WriteLine("ButtonNext_Text3: " + Resources.ButtonNext_Text3);
            Console.WriteLine("MeseageBox_OnlineErr: " + Resources.MeseageBox_OnlineErr);
            Console.WriteLine("MessageBox_LIC4Only: " + Resources.MessageBox_LIC4Only);
            Console.WriteLine("MessageBox_LICCompletion: " + Resources.MessageBox_LICCompletion);
            Console.WriteLine("MessageBox_LICNoErr1: " + Resources.MessageBox_LICNoErr1);
            Console.WriteLine("MessageBox_LICNoErr2: " + Resources.MessageBox_LICNoErr2);
            Console.WriteLine("MessageBox_LICNoErr3: " + Resources.MessageBox_LICNoErr3);
            Console.WriteLine("MessageBox_LICRelease: " + Resources.MessageBox_LICRelease);
            Console.WriteLine("MessageBox_LICReleaseErr: " + Resources.MessageBox_LICReleaseErr);
            Console.WriteLine("MessageBox_LICTopErr: " + Resources.MessageBox_LICTopErr);
            Console.WriteLine("MessageBox_OnlineReleaseErr: " + Resources.MessageBox_OnlineReleaseErr);
            Console.WriteLine("MessageBox_PCode4Only: " + Resources.MessageBox_PCode4Only);
            Console.WriteLine("MessageBox_PCodeErr: " + Resources.MessageBox_PCodeErr);
            Console.WriteLine("MessageBox_ReleaseCodeErr: " + Resources.MessageBox_ReleaseCodeErr);
            Console.WriteLine("PrintLicense: " + Resources.PrintLicense);

            // Images are reported by size only, since a bitmap's pixels cannot be shown as console
            // text.
            PrintSize("Offline", Resources.Offline);
            PrintSize("OfflineHC", Resources.OfflineHC);
            PrintSize("Online", Resources.Online);
            PrintSize("OnlineHC", Resources.OnlineHC);
            PrintSize("PassCode", Resources.PassCode);
            PrintSize("PassCodeHC", Resources.PassCodeHC);
        }

        private static void PrintSize(string name, Bitmap image)
        {
            // A 32 by 24 image named "Online" prints "Online: 32x24"; a null image would throw
            // NullReferenceException here.
            Console.WriteLine(name + ": " + image.Width + "x" + image.Height);
        }
    }
}
