// Stand-in for texconv.exe (the DirectX texture converter), written from the program's calls:
// the command-line options that the program's PreparaArgs emits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BCnEncoder.Encoder;
using SkiaSharp;

namespace Texconv
{
    sealed class Options
    {
        public bool Overwrite, NoLogo, Pow2, PremultiplyAlpha, StraightAlpha, Recurse, KeepTree;
        public int Width, Height;            // 0 = keep the image's own size
        public int MipLevels;                // 0 = full chain, 1 = no mipmaps
        public SKFilterQuality Filter = SKFilterQuality.Medium;
        public SKShaderTileMode Tile = SKShaderTileMode.Clamp;
        public string Format = "R8G8B8A8_UNORM";
        public CompressionQuality Quality = CompressionQuality.Balanced;
        public string OutDir;                // null = current folder
        public readonly List<string> Patterns = new List<string>();

        static readonly Dictionary<string, SKFilterQuality> Filters = new Dictionary<string, SKFilterQuality>
        {
            ["POINT"] = SKFilterQuality.None, ["LINEAR"] = SKFilterQuality.Low, ["TRIANGLE"] = SKFilterQuality.Low,
            ["CUBIC"] = SKFilterQuality.High, ["FANT"] = SKFilterQuality.Medium, ["BOX"] = SKFilterQuality.Medium,
        };

        public static Options Parse(string[] argv)
        {
            var o = new Options();
            // A queue, because a mangled -o value can give back tokens (see FixOutDir).
            var args = new LinkedList<string>(argv.Select(a => a.Trim()));
            string Next(string opt)
            {
                if (args.Count == 0) throw new ArgumentException("missing value for " + opt);
                var v = args.First.Value; args.RemoveFirst(); return v;
            }
            int Number(string opt)
            {
                var v = Next(opt);
                if (!int.TryParse(v, out var n) || n < 0) throw new ArgumentException($"invalid value '{v}' for {opt}");
                return n;
            }
            while (args.Count > 0)
            {
                var a = Next("");
                if (a.Length == 0) continue;
                if (!a.StartsWith("-"))
                {
                    o.Patterns.Add(ToLocalPath(a.Trim('"')));
                    continue;
                }
                var opt = a.Substring(1).ToLowerInvariant();
                switch (opt)
                {
                    case "y": o.Overwrite = true; break;
                    case "nologo": o.NoLogo = true; break;
                    case "ft":
                        var ft = Next(a);
                        if (!ft.Equals("dds", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("only -ft dds is supported, not " + ft);
                        break;
                    case "w": o.Width = Number(a); break;
                    case "h": o.Height = Number(a); break;
                    case "if":
                        var f = Next(a).ToUpperInvariant();
                        // The *_DITHER and *_DITHER_DIFFUSION variants resample like their base filter;
                        // dithering does nothing for 8-bit-per-channel output.
                        var baseName = f.Replace("_DITHER_DIFFUSION", "").Replace("_DITHER", "");
                        if (!Filters.TryGetValue(baseName, out o.Filter)) throw new ArgumentException("invalid filter " + f);
                        break;
                    case "wrap": o.Tile = SKShaderTileMode.Repeat; break;
                    case "mirror": o.Tile = SKShaderTileMode.Mirror; break;
                    case "pow2": case "pow": o.Pow2 = true; break;
                    case "pmalpha": o.PremultiplyAlpha = true; break;
                    case "alpha": o.StraightAlpha = true; break;
                    case "f":
                        o.Format = Next(a).ToUpperInvariant();
                        if (o.Format.StartsWith("DXGI_FORMAT_")) o.Format = o.Format.Substring(12);
                        break;
                    case "bc":
                        // The program passes the flags as separate tokens ("-bc  d  u "); texconv takes
                        // them as one word ("-bc du"). Both are read here.
                        while (args.Count > 0 && args.First.Value.Length <= 4 && args.First.Value.All(char.IsLetter))
                            foreach (var c in Next(a).ToLowerInvariant())
                                switch (c)
                                {
                                    case 'q': o.Quality = CompressionQuality.Fast; break;
                                    case 'x': o.Quality = CompressionQuality.BestQuality; break;
                                    case 'd': case 'u': break; // dither / uniform weighting: BCnEncoder has no such switch
                                    default: Console.Error.WriteLine($"ERROR: unknown -bc flag '{c}' ignored"); break;
                                }
                        break;
                    case "m": o.MipLevels = Number(a); break;
                    case "o": o.OutDir = FixOutDir(Next(a), args); break;
                    case "r": o.Recurse = true; break;
                    case "r:keep": o.Recurse = o.KeepTree = true; break;
                    case "r:flatten": o.Recurse = true; break;
                    default: throw new ArgumentException("invalid option " + a);
                }
            }
            if (o.PremultiplyAlpha && o.StraightAlpha) throw new ArgumentException("-pmalpha and -alpha exclude each other");
            return o;
        }

        // A folder ending in a backslash ("-o "C:\out\"") turns the closing quote into an escaped
        // one under Windows argument rules, so the value swallows the rest of the line
        // ('C:\out" -r:keep C:\in\*.png '). Cut it at the quote, hand the rest back as tokens, and
        // drop trailing separators.
        static string FixOutDir(string v, LinkedList<string> rest)
        {
            var q = v.IndexOf('"');
            if (q >= 0)
            {
                foreach (var t in Enumerable.Reverse(v.Substring(q + 1).Replace("\"", " ").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)))
                    rest.AddFirst(t);
                v = v.Substring(0, q);
            }
            if (v.Trim().Length == 0) return null;
            v = ToLocalPath(v.Trim()).TrimEnd('/', Path.DirectorySeparatorChar);
            return v.Length == 0 ? Path.DirectorySeparatorChar.ToString() : v;
        }

        static string ToLocalPath(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;
    }
}
