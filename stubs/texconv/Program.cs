// Stand-in for texconv.exe (the DirectX texture converter), written from the program's calls.
// Reads the arguments that the program's PreparaArgs builds, finds the matching images and
// converts each to a .dds file (see Converter.cs), printing "reading"/"writing" lines on
// stdout and one error line per failed file on stderr. Exit code 1 if anything failed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Texconv
{
    static class Program
    {
        static int Main(string[] args)
        {
            Options o;
            try { o = Options.Parse(args); }
            catch (ArgumentException e) { Console.Error.WriteLine("ERROR: " + e.Message); return 1; }
            if (!o.NoLogo)
                Console.WriteLine("texconv stand-in (SkiaSharp decoding, BCnEncoder block compression)");
            if (o.Patterns.Count == 0) { Console.Error.WriteLine("ERROR: no input files given"); return 1; }

            int failed = 0, done = 0;
            foreach (var pattern in o.Patterns)
            {
                var files = FindFiles(pattern, o.Recurse, out var root);
                if (files.Count == 0) { Console.Error.WriteLine("ERROR: no files match " + pattern); failed++; continue; }
                foreach (var file in files)
                {
                    var outDir = o.OutDir ?? Directory.GetCurrentDirectory();
                    if (o.KeepTree)
                    {
                        var rel = Path.GetDirectoryName(file).Substring(root.Length).TrimStart('/', '\\');
                        if (rel.Length > 0) outDir = Path.Combine(outDir, rel);
                    }
                    var outPath = Path.Combine(outDir, Path.GetFileNameWithoutExtension(file) + ".dds");
                    Console.WriteLine("reading " + file);
                    try
                    {
                        if (File.Exists(outPath) && !o.Overwrite)
                            throw new IOException("output file already exists, use -y to overwrite");
                        Directory.CreateDirectory(outDir);
                        Converter.Convert(file, outPath, o);
                        Console.WriteLine("writing " + outPath);
                        done++;
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("ERROR: " + file + ": " + e.Message);
                        failed++;
                    }
                }
            }
            if (!o.NoLogo) Console.WriteLine($"{done} converted, {failed} failed");
            return failed == 0 ? 0 : 1;
        }

        // "folder\*.ext" or "folder/*.ext": the last part is a mask with * and ?, matched
        // case-insensitively; -r also searches the subfolders.
        static List<string> FindFiles(string pattern, bool recurse, out string root)
        {
            var sep = pattern.LastIndexOf('/');
            root = sep < 0 ? "." : sep == 0 ? "/" : pattern.Substring(0, sep);
            var mask = pattern.Substring(sep + 1);
            if (!Directory.Exists(root)) return new List<string>();
            root = Path.GetFullPath(root).TrimEnd('/');
            if (root.Length == 0) root = "/";
            var regex = new Regex("^" + Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return Directory.EnumerateFiles(root, "*", recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .Where(f => regex.IsMatch(Path.GetFileName(f)))
                .OrderBy(f => f, StringComparer.Ordinal).ToList();
        }
    }
}
