/*
 * Renames each file path given on the command line within its own directory: the name is
 * lowercased, underscores become spaces and the first character is uppercased.
 */
using System;
using System.IO;
using System.Linq;

namespace SequentialRename
{
class Program {

    static void Main(string[] args) {

        if (args.Length >= 1)
        {            

            for (int i = 0; i < args.Length; i++)
            {
                try
                {
                    string file = args[i];
                    string new_filename = Path.GetFileName(file).ToLower();
                    while (new_filename.Contains('_')) { new_filename = new_filename.Replace('_',' '); }
                    // For example, MY_PHOTO.JPG becomes my photo.jpg and then My photo.jpg.
                    new_filename = char.ToUpper(new_filename.ElementAt(0)) + new_filename.Substring(1);
                    File.Move(file, Path.Combine(Path.GetDirectoryName(file), new_filename));
                }
                catch (Exception)
                {
                    // The first failure ends the run after a keypress, with exit code 0; files
                    // renamed earlier keep their new names.
                    Console.Write("Rename error");
                    Console.ReadKey(true);
                    Environment.Exit(0);
                }

            }

            Console.Write("Finished");

        }
        else
        {
            Console.Write("Error: No files selected");
            Console.ReadKey(true);
        }

    }
}
}
