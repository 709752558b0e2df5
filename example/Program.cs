/*
 * Prints one localized title, then the text of each named resource, in the culture chosen by the
 * first argument.
 */
using System;
using System.Globalization;
using System.Linq;
using FenbeFen.Utility.Language;

namespace FenbeFen.Example {
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Templates.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(Templates.EditorScriptAdderWindowTitle);
            // The culture name is skipped here, so with fewer than two arguments only the title is
            // printed.
            foreach (var name in args.Skip(1)) {
                Console.WriteLine($"{name}: {Templates.ResourceManager.GetString(name, Templates.Culture)}");
            }
        }
    }
}
