// Stand-in for the external report web service (POST /rptcomisiones) and its token
// endpoint (POST /token), for running and testing the project on this machine.
// Plain on purpose: no hardening, tokens kept in memory and never expire.
// Run: mono web/bin/reportws.exe <port> <username> <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

static class ReportWs
{
    static string user, pass;
    static readonly HashSet<string> issued = new HashSet<string>();
    static readonly JavaScriptSerializer json = new JavaScriptSerializer();

    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: reportws.exe <port> <username> <password>");
            return 2;
        }
        user = args[1];
        pass = args[2];
        string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("reportws listening on " + prefix);
        while (true)
        {
            var ctx = listener.GetContext();
            try { Handle(ctx); }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { ctx.Response.Close(); }
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
        string body;
        using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
        if (ctx.Request.HttpMethod != "POST")
            Reply(ctx, 405, new Dictionary<string, object> { { "error", "method_not_allowed" } });
        else if (path == "/token")
            Token(ctx, body);
        else if (path == "/rptcomisiones")
            Report(ctx, body);
        else
            Reply(ctx, 404, new Dictionary<string, object> { { "error", "not_found" } });
    }

    // grant_type=password&username=U&password=P
    static void Token(HttpListenerContext ctx, string body)
    {
        var form = new Dictionary<string, string>();
        foreach (var pair in body.Split('&'))
        {
            int eq = pair.IndexOf('=');
            if (eq < 0) continue;
            form[Decode(pair.Substring(0, eq))] = Decode(pair.Substring(eq + 1));
        }
        string g, u, p;
        if (form.TryGetValue("grant_type", out g) && g == "password"
            && form.TryGetValue("username", out u) && u == user
            && form.TryGetValue("password", out p) && p == pass)
        {
            var bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            string token = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
            lock (issued) issued.Add(token);
            Reply(ctx, 200, new Dictionary<string, object> {
                { "access_token", token }, { "token_type", "bearer" }, { "expires_in", 3600 } });
        }
        else
            Reply(ctx, 401, new Dictionary<string, object> { { "error", "invalid_grant" } });
    }

    static string Decode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

    // {"CorredorId": 123, "PeriodoAnio": 2024, "PeriodoMes": 5, "token" : "<token>"}
    static void Report(HttpListenerContext ctx, string body)
    {
        Dictionary<string, object> req = null;
        try { req = json.DeserializeObject(body) as Dictionary<string, object>; }
        catch (Exception) { }
        long corredor, anio, mes;
        if (req == null || !Num(req, "CorredorId", out corredor) || !Num(req, "PeriodoAnio", out anio)
            || !Num(req, "PeriodoMes", out mes) || mes < 1 || mes > 12)
        {
            Reply(ctx, 400, new Dictionary<string, object> { { "error", "bad_request" } });
            return;
        }
        object t;
        bool known;
        lock (issued) known = req.TryGetValue("token", out t) && t is string && issued.Contains((string)t);
        if (!known)
        {
            Reply(ctx, 401, new Dictionary<string, object> { { "error", "invalid_token" } });
            return;
        }
        byte[] pdf = Pdf("Informe de comisiones", "Corredor: " + corredor,
                         "Periodo: " + mes.ToString("00") + "/" + anio);
        Reply(ctx, 200, new Dictionary<string, object> { { "Informebase64", Convert.ToBase64String(pdf) } });
    }

    static bool Num(Dictionary<string, object> d, string key, out long n)
    {
        object v;
        n = 0;
        if (!d.TryGetValue(key, out v) || !(v is int || v is long)) return false;
        n = Convert.ToInt64(v);
        return true;
    }

    static void Reply(HttpListenerContext ctx, int status, object payload)
    {
        byte[] b = Encoding.UTF8.GetBytes(json.Serialize(payload));
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.ContentLength64 = b.Length;
        ctx.Response.OutputStream.Write(b, 0, b.Length);
    }

    // A minimal one-page PDF 1.4 written by hand: catalog, pages, page, content stream,
    // Helvetica (a standard Type1 font), xref with the byte offset of each object, trailer.
    static byte[] Pdf(string title, params string[] lines)
    {
        var content = new StringBuilder("BT\n/F1 18 Tf\n72 770 Td\n(" + Esc(title) + ") Tj\n/F1 12 Tf\n");
        foreach (var l in lines) content.Append("0 -24 Td\n(" + Esc(l) + ") Tj\n");
        content.Append("ET\n");
        string stream = content.ToString();
        var objs = new[] {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + Encoding.ASCII.GetByteCount(stream) + " >>\nstream\n" + stream + "endstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        };
        var sb = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        foreach (var o in objs)
        {
            offsets.Add(sb.Length); // ASCII only, so characters == bytes
            sb.Append(offsets.Count + " 0 obj\n" + o + "\nendobj\n");
        }
        int xref = sb.Length;
        sb.Append("xref\n0 " + (objs.Length + 1) + "\n0000000000 65535 f \n");
        foreach (var off in offsets) sb.Append(off.ToString("0000000000") + " 00000 n \n");
        sb.Append("trailer\n<< /Size " + (objs.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        return Encoding.ASCII.GetBytes(sb.ToString());
    }

    // Escape for a PDF literal string; anything outside printable ASCII becomes '?'.
    static string Esc(string s)
    {
        var sb = new StringBuilder();
        foreach (char c in s)
        {
            if (c == '\\' || c == '(' || c == ')') sb.Append('\\').Append(c);
            else if (c < 32 || c > 126) sb.Append('?');
            else sb.Append(c);
        }
        return sb.ToString();
    }
}
