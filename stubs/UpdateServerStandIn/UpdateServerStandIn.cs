/*
 * Stand-in for the update server (not the real one): on 127.0.0.1 it answers /version with the
 * newest version, and any path ending in .exe with the installer file (by default the
 * installer stand-in built beside it).
 *
 *   mono UpdateServerStandIn.exe [--port 8090] [--version 9.9.9.9] [--installer PATH]
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServerStandIn
{
    public class UpdateServer
    {
        private readonly HttpListener listener = new HttpListener();

        public string Version = "9.9.9.9";
        public string InstallerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallerStandIn.exe");

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            byte[] body;
            if (path == "/version")
                body = Encoding.ASCII.GetBytes(Version);
            else if (path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                body = File.ReadAllBytes(InstallerPath);
            else
            {
                context.Response.StatusCode = 404;
                body = Encoding.ASCII.GetBytes("not found");
            }
            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, path, context.Response.StatusCode);
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new UpdateServer();
            var port = 8090;
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--version": server.Version = args[++i]; break;
                    case "--installer": server.InstallerPath = args[++i]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return;
                }
            }
            server.Start(port);
            Console.WriteLine("update server stand-in on http://127.0.0.1:{0}/ (version {1})", port, server.Version);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
