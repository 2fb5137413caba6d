/*
 * Stand-in for the outside image enhancement (upscaling) service that Interface.DoTaskAsync calls
 * (the add-in's ImageEnhanceServiceUrl and ImageEnhanceJobUrl settings):
 *   POST /enhance           multipart/form-data: the picture in "image", the factor in "scale"
 *                           (one value, 1 to 4), "format" png or jpeg (default); other fields are
 *                           ignored. The picture is upscaled by the factor (bicubic) at once, and
 *                           the answer is {"status":"Job is in queue","id":"…"}.
 *   GET /enhance/job/{id}   "processing" on the first poll, then "success" with output_url.
 *   GET /enhance/result/{id} the upscaled picture.
 * A bad request gets 400 with {"err":"…"}, an unknown job 404.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Servers
{
    public static partial class Program
    {
        class EnhanceJob
        {
            public int Polls;
            public byte[] Result;
            public string ContentType;
        }

        static readonly ConcurrentDictionary<string, EnhanceJob> m_enhanceJobs = new ConcurrentDictionary<string, EnhanceJob>();

        static partial void HandleEnhance(HttpListenerContext ctx, ref bool handled)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (path != "/enhance" && !path.StartsWith("/enhance/"))
                return;
            handled = true;
            EnhanceJob job;
            if (path == "/enhance" && ctx.Request.HttpMethod == "POST")
            {
                string err = null;
                job = new EnhanceJob();
                try
                {
                    Dictionary<string, List<byte[]>> form = ReadMultipart(ctx);
                    int scale;
                    if (!form.ContainsKey("image"))
                        err = "no image";
                    else if (!form.ContainsKey("scale") || form["scale"].Count != 1 || !int.TryParse(Encoding.UTF8.GetString(form["scale"][0]), out scale) || scale < 1 || scale > 4)
                        err = "scale must be one number from 1 to 4, got: " + (form.ContainsKey("scale") ? string.Join(", ", form["scale"].ConvertAll(v => Encoding.UTF8.GetString(v))) : "nothing");
                    else
                    {
                        bool png = form.ContainsKey("format") && Encoding.UTF8.GetString(form["format"][0]) == "png";
                        using (Bitmap src = new Bitmap(new MemoryStream(form["image"][0])))
                        using (Bitmap dst = new Bitmap(src.Width * scale, src.Height * scale))
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (Graphics g = Graphics.FromImage(dst))
                            {
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                                g.DrawImage(src, 0, 0, dst.Width, dst.Height);
                            }
                            dst.Save(ms, png ? ImageFormat.Png : ImageFormat.Jpeg);
                            job.Result = ms.ToArray();
                            job.ContentType = png ? "image/png" : "image/jpeg";
                        }
                    }
                }
                catch (Exception ex)
                {
                    err = "not an image upload: " + ex.Message;
                }
                if (err != null)
                {
                    ReplyJson(ctx, 400, "{\"err\":\"" + err.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}");
                    return;
                }
                string id = Guid.NewGuid().ToString("N");
                m_enhanceJobs[id] = job;
                ReplyJson(ctx, 200, "{\"status\":\"Job is in queue\",\"id\":\"" + id + "\"}");
            }
            else if (path.StartsWith("/enhance/job/") && m_enhanceJobs.TryGetValue(path.Substring(13), out job))
            {
                if (job.Polls++ == 0)
                    ReplyJson(ctx, 200, "{\"status\":\"processing\",\"id\":\"" + path.Substring(13) + "\"}");
                else
                    ReplyJson(ctx, 200, "{\"status\":\"success\",\"id\":\"" + path.Substring(13) + "\",\"output_url\":\"http://" + ctx.Request.Url.Authority + "/enhance/result/" + path.Substring(13) + "\"}");
            }
            else if (path.StartsWith("/enhance/result/") && m_enhanceJobs.TryGetValue(path.Substring(16), out job))
                Reply(ctx, 200, job.ContentType, job.Result);
            else
                ReplyJson(ctx, 404, "{\"err\":\"no such job\"}");
        }

        static void ReplyJson(HttpListenerContext ctx, int status, string json)
        {
            Reply(ctx, status, "application/json", Encoding.UTF8.GetBytes(json));
        }

        /// <summary>The fields of a multipart/form-data body: every value of each name, as bytes.</summary>
        static Dictionary<string, List<byte[]>> ReadMultipart(HttpListenerContext ctx)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            string boundary = Regex.Match(ctx.Request.ContentType ?? "", "boundary=\"?([^\";]+)\"?").Groups[1].Value;
            MemoryStream ms = new MemoryStream();
            ctx.Request.InputStream.CopyTo(ms);
            Dictionary<string, List<byte[]>> form = new Dictionary<string, List<byte[]>>();
            foreach (string part in latin1.GetString(ms.ToArray()).Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n");
                Match name = Regex.Match(split < 0 ? "" : part.Substring(0, split), "[;\\s]name=\"?([^\";\\r\\n]+)\"?", RegexOptions.IgnoreCase);
                if (!name.Success || boundary == "")
                    continue;
                string value = part.Substring(split + 4);
                if (value.EndsWith("\r\n"))
                    value = value.Substring(0, value.Length - 2);
                if (!form.ContainsKey(name.Groups[1].Value))
                    form[name.Groups[1].Value] = new List<byte[]>();
                form[name.Groups[1].Value].Add(latin1.GetBytes(value));
            }
            return form;
        }
    }
}
