// Part of the stand-in servers (stubs/Servers): a small HTTP server on 127.0.0.1 (HttpListener) that hands
// each request to the stand-in and writes its answer.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SM.StandIns
{
    /// <summary>
    /// Serves HTTP on a background thread: each body is read as UTF-8 and passed to Handle, which
    /// may set the content type; an exception answers 500 with its message. Port 0 takes a free
    /// port; Dispose stops the listener, ending the loop.
    /// </summary>
    public abstract class HttpStandIn : IDisposable
    {
        private HttpListener listener;
        private Thread thread;

        public int Port { get; private set; }

        protected HttpStandIn(int port)
        {
            Port = port == 0 ? FreePort() : port;
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Prefixes.Add("http://localhost:" + Port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = GetType().Name };
            thread.Start();
        }

        private void Serve()
        {
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                string contentType = "text/plain";
                string answer;
                try
                {
                    answer = Handle(context.Request, body, ref contentType);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = contentType + "; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
        }

        protected abstract string Handle(HttpListenerRequest request, string body, ref string contentType);

        public void Dispose()
        {
            HttpListener l = listener;
            listener = null;
            if (l != null)
            {
                try { l.Stop(); l.Close(); }
                catch (Exception) { }
            }
        }
    }
}
