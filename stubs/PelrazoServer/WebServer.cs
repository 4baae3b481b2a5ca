// Stand-in for the maker's PelrazoServer.exe: "PelrazoServer.exe -p PORT -r ROOT" serves the
// files in ROOT over HTTP on PORT, with a list of links to them at "/".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Pelrazo_RC_v770
{
    public class WebServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;

        public WebServer(int port, string root)
        {
            this.root = root;
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Run()
        {
            listener.Start();
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
            string path = Path.Combine(root, Path.GetFileName(name));
            byte[] body;
            if (name == "")
            {
                var links = Directory.GetFiles(root).Select(Path.GetFileName)
                    .Select(f => "<li><a href=\"" + Uri.EscapeDataString(f) + "\">" + WebUtility.HtmlEncode(f) + "</a></li>");
                body = Encoding.UTF8.GetBytes("<html><body><ul>" + string.Concat(links) + "</ul></body></html>");
                context.Response.ContentType = "text/html";
            }
            else if (File.Exists(path))
            {
                body = File.ReadAllBytes(path);
                context.Response.ContentType = ContentType(path);
            }
            else
            {
                context.Response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes("Not found");
            }
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        private static string ContentType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".html": return "text/html";
                case ".css": return "text/css";
                default: return "text/plain";
            }
        }

        public static void Main(string[] args)
        {
            int port = 8999;
            string root = ".";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "-p") port = int.Parse(args[i + 1]);
                if (args[i] == "-r") root = args[i + 1];
            }
            Console.WriteLine("Serving " + root + " on port " + port);
            new WebServer(port, root).Run();
        }
    }
}
