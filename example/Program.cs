/*
 * Looks up each command-line argument by reflection as a public static property of Resources and
 * prints what it holds: width and height for a Bitmap or Icon, otherwise the value itself.
 */
namespace ObnoNor.Example {
    using System;
    using System.Drawing;
    using System.Reflection;
    using ObnoNor.Properties;
    
    /// <summary>
    ///   Prints the resources named on the command line through the Resources class.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            foreach (string name in args) {
                PropertyInfo property = typeof(Resources).GetProperty(name);
                // An unknown name makes GetProperty return null, so value stays null and the final
                // branch prints the placeholder text.
                object value = (property == null) ? null : property.GetValue(null, null);
                Bitmap bitmap = value as Bitmap;
                Icon icon = value as Icon;
                if (bitmap != null) {
                    Console.WriteLine("{0}: Bitmap {1}x{2}", name, bitmap.Width, bitmap.Height);
                }
                else if (icon != null) {
                    Console.WriteLine("{0}: Icon {1}x{2}", name, icon.Width, icon.Height);
                }
                else {
                    Console.WriteLine("{0}: {1}", name, value ?? "(no such resource)");
                }
            }
        }
    }
}
