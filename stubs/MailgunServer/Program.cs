// Stand-in for the Mailgun HTTP service (not reachable here): takes POST /v3/{domain}/messages and keeps each message in a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

static class Program
{
    class Field { public string Name, Value, FileName; public byte[] Data; }

    static int _Count;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8025;
        string dir = args.Length > 1 ? args[1] : "/tmp/caldarix-mail";
        Directory.CreateDirectory(dir);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("Mailgun stand-in on http://127.0.0.1:" + port + "/v3, messages in " + dir);
        while (true)
        {
            var ctx = listener.GetContext();
            string note;
            int status;
            string body;
            try { status = Handle(ctx.Request, dir, out body, out note); }
            catch (Exception ex) { status = 500; body = Json("message", ex.Message); note = ex.ToString(); }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " -> " + status + " " + note);
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = body.StartsWith("{") ? "application/json" : "text/plain";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static int Handle(HttpListenerRequest req, string dir, out string body, out string note)
    {
        note = "";
        var parts = req.Url.AbsolutePath.Trim('/').Split('/');
        if (req.HttpMethod != "POST" || parts.Length != 3 || parts[0] != "v3" || parts[2] != "messages")
        { body = "404 page not found"; return 404; }
        string auth = req.Headers["Authorization"] ?? "";
        string cred = "";
        if (auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            try { cred = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())); } catch (FormatException) { }
        // Any key after "api:" is accepted as long as it is not empty, whereas Mailgun answers 401
        // Forbidden for a key that does not belong to the account.
        if (!cred.StartsWith("api:") || cred.Length == 4) { body = "Forbidden"; return 401; }

        byte[] raw;
        using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); raw = ms.ToArray(); }
        string ct = req.ContentType ?? "";
        var fields = ct.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase)
            ? ParseMultipart(raw, ct.Split(';').Select(s => s.Trim()).First(s => s.StartsWith("boundary=")).Substring(9).Trim('"'))
            : ParseUrlEncoded(Encoding.UTF8.GetString(raw));
        // Only from and to are checked here, whereas Mailgun also answers 400 for a message that
        // has no text, html or template.
        foreach (var name in new[] { "from", "to" })
            if (!fields.Any(f => f.Name == name && f.FileName == null && f.Value != ""))
            { body = Json("message", "'" + name + "' parameter is missing"); return 400; }

        // Any domain in the path is taken here, whereas Mailgun answers with an error for a domain
        // that is not set up in the account.
        string domain = parts[1];
        string local = DateTime.Now.ToString("yyyyMMddHHmmss") + "." + System.Diagnostics.Process.GetCurrentProcess().Id + "." + (++_Count);
        string id = "<" + local + "@" + domain + ">";
        var sb = new StringBuilder();
        sb.Append("id: " + id + "\ndomain: " + domain + "\nreceived: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n");
        foreach (var f in fields)
        {
            if (f.FileName != null)
            {
                string fname = Path.GetFileName(f.FileName);
                Directory.CreateDirectory(Path.Combine(dir, local));
                File.WriteAllBytes(Path.Combine(dir, local, fname), f.Data);
                sb.Append(f.Name + ": " + local + "/" + fname + " (" + f.Data.Length + " bytes)\n");
            }
            else sb.Append(f.Name + ": " + f.Value.Replace("\r\n", "\n").Replace("\n", "\n  ") + "\n");
        }
        File.WriteAllText(Path.Combine(dir, local + ".txt"), sb.ToString());
        note = id + " to=" + string.Join(",", fields.Where(f => f.Name == "to").Select(f => f.Value)) + " files=" + fields.Count(f => f.FileName != null);
        body = "{\"id\": \"" + id + "\", \"message\": \"Queued. Thank you.\"}";
        return 200;
    }

    static string Json(string name, string value) => "{\"" + name + "\": \"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}";

    static List<Field> ParseUrlEncoded(string s) =>
        s.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p =>
        {
            int i = p.IndexOf('=');
            return new Field
            {
                Name = HttpUtility.UrlDecode(i < 0 ? p : p.Substring(0, i), Encoding.UTF8),
                Value = i < 0 ? "" : HttpUtility.UrlDecode(p.Substring(i + 1), Encoding.UTF8)
            };
        }).ToList();

    // Splits the body on "--boundary" lines; each part has headers, a blank line, then raw bytes up to the CRLF before the next boundary.
    static List<Field> ParseMultipart(byte[] raw, string boundary)
    {
        var list = new List<Field>();
        byte[] delim = Encoding.ASCII.GetBytes("--" + boundary);
        int pos = IndexOf(raw, delim, 0);
        while (pos >= 0)
        {
            int start = pos + delim.Length;
            if (start + 1 < raw.Length && raw[start] == '-' && raw[start + 1] == '-') break;
            start += 2; // CRLF after the boundary
            int next = IndexOf(raw, delim, start);
            if (next < 0) break;
            int headEnd = IndexOf(raw, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
            string head = Encoding.UTF8.GetString(raw, start, headEnd - start);
            int dataStart = headEnd + 4, dataEnd = next - 2; // drop the CRLF before the boundary
            var data = new byte[Math.Max(0, dataEnd - dataStart)];
            Array.Copy(raw, dataStart, data, 0, data.Length);
            string disp = head.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("Content-Disposition", StringComparison.OrdinalIgnoreCase)) ?? "";
            string fileName = Attr(disp, "filename");
            list.Add(new Field { Name = Attr(disp, "name"), FileName = fileName, Data = data, Value = fileName == null ? Encoding.UTF8.GetString(data) : null });
            pos = next;
        }
        return list;
    }

    static string Attr(string disp, string key)
    {
        foreach (var a in disp.Split(';').Select(s => s.Trim()))
            if (a.StartsWith(key + "=", StringComparison.OrdinalIgnoreCase)) return a.Substring(key.Length + 1).Trim('"');
        return null;
    }

    static int IndexOf(byte[] hay, byte[] needle, int from)
    {
        for (int i = from; i <= hay.Length - needle.Length; i++)
        {
            int j = 0;
            while (j < needle.Length && hay[i + j] == needle[j]) j++;
            if (j == needle.Length) return i;
        }
        return -1;
    }
}
