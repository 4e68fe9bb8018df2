// Stand-in for IIS for running the project on this machine (Mono 6.8; xsp4 crashes here).
// Lives inside the ASP.NET application domain: runs HttpListener and feeds each request to HttpRuntime.
using System;
using System.Net;
using System.Threading;
using System.Web;

namespace Host
{
    public class Worker : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; } // never expire the remoting proxy

        public void Run(int port, bool announce)
        {
            var listener = new HttpListener();
            string prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            // free the port when ASP.NET unloads this domain, so the next domain can listen on it
            bool unloading = false;
            AppDomain.CurrentDomain.DomainUnload += delegate { unloading = true; listener.Close(); };
            if (announce)
            {
                Console.WriteLine("listening on " + prefix);
                Console.Out.Flush();
            }
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (HttpListenerException) when (unloading)
                {
                    // wait for the unload to abort this thread: Run then fails with AppDomainUnloadedException
                    Thread.Sleep(Timeout.Infinite);
                    throw;
                }
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        HttpRuntime.ProcessRequest(new Request(ctx));
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                        try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                    }
                });
            }
        }
    }
}
