/*
 * Stand-in for the outside servers the add-in talks to, in one program on 127.0.0.1 (port 8765
 * unless given as the first argument; a second argument is the id of a process whose end ends it). Each service lives in its own file and answers the
 * requests whose path it knows through a partial method; the first that sets handled wins.
 * None of them is the real service: they answer from simple local rules, and the licence
 * service always refuses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Servers
{
    public static partial class Program
    {
        public static int Port = 8765;

        public static void Main(string[] args)
        {
            if (args.Length > 0)
                Port = int.Parse(args[0]);
            if (args.Length > 1)
            {
                int owner = int.Parse(args[1]);
                new Thread(() =>
                {
                    while (Process.GetProcesses().Any(p => p.Id == owner))
                        Thread.Sleep(1000);
                    Environment.Exit(0);
                }) { IsBackground = true }.Start();
            }
            StartOtherListeners();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + Port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            try
            {
                bool handled = false;
                HandleElevation(ctx, ref handled);
                if (!handled) HandleTiles(ctx, ref handled);
                if (!handled) HandleLicense(ctx, ref handled);
                if (!handled) HandleEnhance(ctx, ref handled);
                if (!handled)
                    Reply(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
            }
            catch (Exception ex)
            {
                try { Reply(ctx, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
            }
        }

        public static string ReadBody(HttpListenerContext ctx)
        {
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                return r.ReadToEnd();
        }

        public static void Reply(HttpListenerContext ctx, int status, string contentType, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.OutputStream.Close();
        }

        static partial void StartOtherListeners();
        static partial void HandleElevation(HttpListenerContext ctx, ref bool handled);
        static partial void HandleTiles(HttpListenerContext ctx, ref bool handled);
        static partial void HandleLicense(HttpListenerContext ctx, ref bool handled);
        static partial void HandleEnhance(HttpListenerContext ctx, ref bool handled);
    }
}
