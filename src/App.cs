/*
 * Services the forms share: the open forms to translate again, and the debug output.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string type)
        {
            System.Console.WriteLine(type + " " + message);
        }
    }
}
