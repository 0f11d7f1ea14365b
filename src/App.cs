/*
 * What the whole program shares: the open forms whose labels are translated, and the debug log,
 * which writes each message with its category as one line to standard output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string category)
        {
            Console.WriteLine($"[{category}] {message}");
        }
    }
}
