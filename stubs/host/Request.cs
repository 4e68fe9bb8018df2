// Stand-in for IIS for running the project on this machine (Mono 6.8; xsp4 crashes here).
// Adapts one HttpListenerContext to ASP.NET's HttpWorkerRequest: request data in, response data out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace Host
{
    public class Request : SimpleWorkerRequest
    {
        readonly HttpListenerContext ctx;
        readonly string rawUrl, filePath, pathInfo;
        readonly byte[] body;
        readonly string[] known = new string[RequestHeaderMaximum];
        readonly List<string[]> unknown = new List<string[]>();

        public Request(HttpListenerContext ctx) : this(ctx, Split(ctx.Request.RawUrl)) { }

        // parts: [0] decoded file path (e.g. "/x/page.aspx"), [1] path info, [2] raw query string
        Request(HttpListenerContext ctx, string[] parts) : base(parts[0].TrimStart('/'), parts[2], TextWriter.Null)
        {
            this.ctx = ctx;
            rawUrl = ctx.Request.RawUrl;
            filePath = parts[0];
            pathInfo = parts[1];
            foreach (string name in ctx.Request.Headers.AllKeys)
            {
                int i = GetKnownRequestHeaderIndex(name);
                if (i >= 0) known[i] = ctx.Request.Headers[name];
                else unknown.Add(new[] { name, ctx.Request.Headers[name] });
            }
            // Unlike IIS, which can pass a large body to ASP.NET in pieces through ReadEntityBody,
            // this reads the whole body into memory before the request is handed on, so
            // ReadEntityBody returns 0 and each preload call reports the full body.
            using (var ms = new MemoryStream())
            {
                if (ctx.Request.HasEntityBody) ctx.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            if (body.Length > 0) known[HeaderContentLength] = body.Length.ToString();
        }

        // "/dir/svc.asmx/Method?q=1" -> { "/dir/svc.asmx", "/Method", "q=1" }: path info starts after
        // the first segment that has a dot and is not an existing folder (as IIS does for mapped extensions)
        static string[] Split(string raw)
        {
            int q = raw.IndexOf('?');
            string path = Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q));
            string query = q < 0 ? "" : raw.Substring(q + 1);
            string info = "";
            for (int start = 0; start < path.Length; )
            {
                int slash = path.IndexOf('/', start + 1);
                if (slash < 0) break;
                bool dotted = path.IndexOf('.', start, slash - start) >= 0;
                if (dotted && !Directory.Exists(Path.Combine(HttpRuntime.AppDomainAppPath, path.Substring(1, slash - 1))))
                {
                    info = path.Substring(slash);
                    path = path.Substring(0, slash);
                    break;
                }
                start = slash;
            }
            if (path.Length == 0) path = "/";
            return new[] { path, info, query };
        }

        // ---- request in ----
        public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + ctx.Request.ProtocolVersion; }
        public override string GetRawUrl() { return rawUrl; }
        public override string GetUriPath() { return filePath + pathInfo; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return pathInfo; }
        public override string GetLocalAddress() { return ctx.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return ctx.Request.LocalEndPoint.Port; }
        public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return ctx.Request.RemoteEndPoint.Port; }
        public override string GetKnownRequestHeader(int index) { return known[index]; }
        public override string GetUnknownRequestHeader(string name) { return ctx.Request.Headers[name]; }
        public override string[][] GetUnknownRequestHeaders() { return unknown.ToArray(); }
        // As IIS does. Also stops Mono's HttpResponse from chunk-encoding the body itself on HTTP/1.1,
        // which HttpListener would then chunk a second time.
        public override string GetServerVariable(string name)
        {
            return name == "GATEWAY_INTERFACE" ? "CGI/1.1" : base.GetServerVariable(name);
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        // ---- response out ----
        public override void SendStatus(int statusCode, string statusDescription)
        {
            ctx.Response.StatusCode = statusCode;
            ctx.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            // HttpListener sets the body's framing from its own ContentLength64 and SendChunked
            // settings, so ASP.NET's values for these two headers are dropped rather than sent as
            // extra header lines.
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                return;
            ctx.Response.Headers.Add(name, value); // Add, not Set: several Set-Cookie lines must survive
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0) ctx.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Copy(fs, offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var fs = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
                Copy(fs, offset, length);
        }

        void Copy(FileStream fs, long offset, long length)
        {
            if (length < 0) length = fs.Length - offset;
            fs.Seek(offset, SeekOrigin.Begin);
            var buf = new byte[64 * 1024];
            int n;
            while (length > 0 && (n = fs.Read(buf, 0, (int)Math.Min(buf.Length, length))) > 0)
            {
                ctx.Response.OutputStream.Write(buf, 0, n);
                length -= n;
            }
        }

        /// <summary>
        /// Unlike IIS, this sends nothing on a flush: each SendResponse call already writes
        /// straight into the listener's output stream, and only EndOfRequest completes the
        /// response.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            try { ctx.Response.Close(); } catch (Exception e) { Console.Error.WriteLine(e.Message); }
        }
    }
}
