// Stand-in for DevComponents DotNetBar, written for this project: the small text markup (<b>, <i>, <u>, <br/>, <font>, <div align>) its controls show.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Markup
    {
        private static readonly Regex Tag = new Regex(@"<(/?)(b|i|u|br|font|div|span|p)\b([^>]*)>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex Attr = new Regex(@"(\w+)\s*=\s*""([^""]*)""", RegexOptions.Compiled);
        private const TextFormatFlags Flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;

        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private static Font Get(string face, float size, FontStyle style)
        {
            string key = face + "|" + size + "|" + style;
            if (!fonts.TryGetValue(key, out var f))
            {
                try { f = new Font(face, Math.Max(1, size), style); } catch (ArgumentException) { f = new Font(FontFamily.GenericSansSerif, Math.Max(1, size), style); }
                fonts[key] = f;
            }
            return f;
        }

        public static bool Is(string s) => !string.IsNullOrEmpty(s) && s.IndexOf('<') >= 0 && Tag.IsMatch(s);

        private struct Run { public string Text; public Font Font; public Color Color; public bool Break; public HorizontalAlignment Align; }

        private static List<Run> Parse(string s, Font font, Color color)
        {
            var runs = new List<Run>();
            var stack = new Stack<Font>(); var colors = new Stack<Color>(); var aligns = new Stack<HorizontalAlignment>();
            stack.Push(font); colors.Push(color); aligns.Push(HorizontalAlignment.Left);
            int pos = 0;
            void text(string t)
            {
                t = WebUtility.HtmlDecode(t.Replace("\r", "").Replace("\n", " "));
                foreach (var w in Regex.Split(t, @"(?<= )")) if (w.Length > 0) runs.Add(new Run { Text = w, Font = stack.Peek(), Color = colors.Peek(), Align = aligns.Peek() });
            }
            foreach (Match m in Tag.Matches(s))
            {
                text(s.Substring(pos, m.Index - pos)); pos = m.Index + m.Length;
                string name = m.Groups[2].Value.ToLowerInvariant(); bool close = m.Groups[1].Length > 0;
                if (name == "br") { runs.Add(new Run { Break = true, Font = stack.Peek(), Align = aligns.Peek() }); continue; }
                if (close)
                {
                    if ((name == "div" || name == "p") && aligns.Count > 1) { aligns.Pop(); runs.Add(new Run { Break = true, Font = stack.Peek(), Align = aligns.Peek() }); }
                    else if (name == "font") { if (colors.Count > 1) colors.Pop(); if (stack.Count > 1) stack.Pop(); }
                    else if (stack.Count > 1 && name != "span") stack.Pop();
                    continue;
                }
                var f = stack.Peek();
                switch (name)
                {
                    case "b": stack.Push(Get(f.FontFamily.Name, f.Size, f.Style | FontStyle.Bold)); break;
                    case "i": stack.Push(Get(f.FontFamily.Name, f.Size, f.Style | FontStyle.Italic)); break;
                    case "u": stack.Push(Get(f.FontFamily.Name, f.Size, f.Style | FontStyle.Underline)); break;
                    case "div": case "p":
                        var al = HorizontalAlignment.Left;
                        foreach (Match a in Attr.Matches(m.Groups[3].Value))
                            if (a.Groups[1].Value.Equals("align", StringComparison.OrdinalIgnoreCase))
                                al = a.Groups[2].Value.ToLowerInvariant() == "center" ? HorizontalAlignment.Center : a.Groups[2].Value.ToLowerInvariant() == "right" ? HorizontalAlignment.Right : al;
                        aligns.Push(al); break;
                    case "font":
                        Color c = colors.Peek(); float size = f.Size; string face = f.FontFamily.Name;
                        foreach (Match a in Attr.Matches(m.Groups[3].Value))
                        {
                            var k = a.Groups[1].Value.ToLowerInvariant(); var v = a.Groups[2].Value;
                            try
                            {
                                if (k == "color") c = ColorTranslator.FromHtml(v);
                                else if (k == "size") size = v.StartsWith("+") || v.StartsWith("-") ? f.Size + float.Parse(v) : float.Parse(v);
                                else if (k == "face") face = v;
                            }
                            catch (Exception) { }
                        }
                        colors.Push(c);
                        stack.Push(Get(face, size, f.Style)); break;
                }
            }
            text(s.Substring(pos));
            while (runs.Count > 0 && runs[runs.Count - 1].Break) runs.RemoveAt(runs.Count - 1);
            return runs;
        }

        /// <summary>Draws marked-up text wrapped inside r.</summary>
        public static void Draw(Graphics g, string s, Font font, Color color, Rectangle r, bool wrap, StringAlignment vertical = StringAlignment.Center)
        {
            var runs = Parse(s, font, color);
            var lines = new List<List<(Run run, Size size)>> { new List<(Run, Size)>() };
            int x = 0;
            foreach (var run in runs)
            {
                if (run.Break) { lines.Add(new List<(Run, Size)>()); x = 0; continue; }
                var word = run.Text.TrimEnd(' ');
                var sz = TextRenderer.MeasureText(g, word.Length == 0 ? "a" : word, run.Font, new Size(int.MaxValue, int.MaxValue), Flags);
                if (word.Length == 0) sz.Width = 0;
                sz.Width += (run.Text.Length - word.Length) * Math.Max(1, (int)(run.Font.Size * g.DpiX / 72f / 3.5f));
                if (wrap && x > 0 && x + sz.Width > r.Width) { lines.Add(new List<(Run, Size)>()); x = 0; if (run.Text.Trim().Length == 0) continue; }
                lines[lines.Count - 1].Add((run, sz)); x += sz.Width;
            }
            int total = 0; var heights = new List<int>();
            foreach (var l in lines) { int h = font.Height; foreach (var p in l) h = Math.Max(h, p.size.Height); heights.Add(h); total += h; }
            int y = vertical == StringAlignment.Near ? r.Y : vertical == StringAlignment.Far ? r.Bottom - total : r.Y + (r.Height - total) / 2;
            for (int i = 0; i < lines.Count; i++)
            {
                int w = 0; foreach (var p in lines[i]) w += p.size.Width;
                var align = lines[i].Count > 0 ? lines[i][0].run.Align : HorizontalAlignment.Left;
                int cx = align == HorizontalAlignment.Center ? r.X + (r.Width - w) / 2 : align == HorizontalAlignment.Right ? r.Right - w : r.X;
                foreach (var p in lines[i])
                {
                    TextRenderer.DrawText(g, p.run.Text, p.run.Font, new Point(cx, y + heights[i] - p.size.Height), p.run.Color, Flags);
                    cx += p.size.Width;
                }
                y += heights[i];
            }
        }
    }
}
