// Stands in for the server of the app's notice: the app reads its Notice tab's text from a URL
// (TanuNotifierURL, replaced by the environment variable TANUESA3_NOTIFIER_URL).
// It serves the files of a folder over plain HTTP on 127.0.0.1, read again on every request, so an
// edited notice file is what the next request gets.
// Start: mono NoticeStandIn.exe [--port 18090] [--dir <folder>]   (the folder defaults to www/ beside
// the exe, whose test/Notifier.txt answers http://127.0.0.1:18090/test/Notifier.txt)
using System;
using System.IO;
using System.Net;
using System.Text;

namespace NoticeStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 18090;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www");
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") { port = int.Parse(args[i + 1]); }
                if (args[i] == "--dir") { dir = Path.GetFullPath(args[i + 1]); }
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Notice stand-in: http://127.0.0.1:" + port + "/ serves " + dir);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string file = Path.GetFullPath(Path.Combine(dir, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
                byte[] body;
                // Only files inside the folder are served.
                if (ctx.Request.HttpMethod == "GET" && file.StartsWith(dir + Path.DirectorySeparatorChar) && File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                    ctx.Response.ContentType = "text/plain; charset=utf-8";
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    body = Encoding.UTF8.GetBytes("Not Found");
                }
                Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + ctx.Response.StatusCode);
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }
    }
}
