// Stand-in for the publisher's web servers (updates.example and publisher.example): a small HTTP
// server on this machine that answers GET and HEAD from the files of a folder, by host and path
// (<folder>/updates.example/VERSIONS/evaluare0), with Content-Length, and 404 where there is no file.
// The launcher reaches it through http_proxy, so its requests come in proxy form; Mono's HttpListener
// answers those only with a wildcard prefix.
// Usage: UpdateServer.exe <folder> <port>
using System;
using System.IO;
using System.Net;

namespace UpdateServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("Serving " + folder + " on port " + args[1]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = Path.Combine(folder, context.Request.Url.Host, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
                using (HttpListenerResponse response = context.Response)
                {
                    if (!File.Exists(path))
                    {
                        response.StatusCode = 404;
                        continue;
                    }
                    byte[] content = File.ReadAllBytes(path);
                    response.ContentLength64 = content.Length;
                    if (context.Request.HttpMethod != "HEAD")
                    {
                        response.OutputStream.Write(content, 0, content.Length);
                    }
                }
            }
        }
    }
}
