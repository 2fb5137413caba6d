/*
 * Stand-in for the map tile servers of the providers (web-mercator XYZ tiles):
 * GET /tiles/{provider}/{mode}/{z}/{x}/{y}.png answers a plain 256x256 PNG, a flat colour per
 * image mode with the tile's border, a line every 64 pixels, and the provider and z/x/y written
 * on it. Tiles outside 0..2^z-1 or of an unknown provider or mode are 404.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Servers
{
    public static partial class Program
    {
        static readonly string[] TileProviders = { "Google", "Bing", "ESRI", "Mapbox" };
        static readonly string[] TileModes = { "Satellite", "Map", "Hybrid" };
        static readonly Color[] TileColours = { Color.FromArgb(40, 90, 50), Color.FromArgb(236, 228, 208), Color.FromArgb(50, 80, 120) };
        static readonly object TileLock = new object();   // GDI+ under Mono is not safe from several threads at once

        static partial void HandleTiles(HttpListenerContext ctx, ref bool handled)
        {
            Match m = Regex.Match(ctx.Request.Url.AbsolutePath, @"^/tiles/(\w+)/(\w+)/(\d+)/(\d+)/(\d+)\.png$");
            if (!m.Success)
                return;
            handled = true;
            int mode = Array.IndexOf(TileModes, m.Groups[2].Value), z = int.Parse(m.Groups[3].Value);
            long x = long.Parse(m.Groups[4].Value), y = long.Parse(m.Groups[5].Value);
            if (Array.IndexOf(TileProviders, m.Groups[1].Value) < 0 || mode < 0 || z > 22 || x >= (1L << z) || y >= (1L << z))
            {
                Reply(ctx, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("no such tile"));
                return;
            }
            byte[] png;
            lock (TileLock)
            {
                using (Bitmap bmp = new Bitmap(256, 256))
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.Pixel))
                using (MemoryStream ms = new MemoryStream())
                {
                    Color ink = mode == 1 ? Color.FromArgb(90, 80, 60) : Color.FromArgb(220, 220, 220);
                    g.Clear(TileColours[mode]);
                    using (Pen thin = new Pen(Color.FromArgb(128, ink)), border = new Pen(ink, 2))
                    using (Brush brush = new SolidBrush(ink))
                    {
                        for (int i = 64; i < 256; i += 64)
                        {
                            g.DrawLine(thin, i, 0, i, 256);
                            g.DrawLine(thin, 0, i, 256, i);
                        }
                        g.DrawRectangle(border, 1, 1, 254, 254);
                        g.DrawString(m.Groups[1].Value + " " + TileModes[mode], font, brush, 8, 8);
                        g.DrawString(z + "/" + x + "/" + y, font, brush, 8, 118);
                    }
                    bmp.Save(ms, ImageFormat.Png);
                    png = ms.ToArray();
                }
            }
            Reply(ctx, 200, "image/png", png);
        }
    }
}
