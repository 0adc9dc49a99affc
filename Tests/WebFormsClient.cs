using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Tests
{
    /// <summary>
    /// Loads and posts Web Forms pages of the running site as a browser does: keeps the cookies (the
    /// session), posts back every field of the form (view state, event validation, lists) and names the
    /// clicked image button by name.x / name.y. Redirects are not followed, so a test sees where they go.
    /// The site's address comes from SITE_URL (default http://127.0.0.1:8080/).
    /// </summary>
    public class WebFormsClient
    {
        public static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");

        private readonly CookieContainer cookies = new CookieContainer();

        // Mono leaves a timer of the connection's idle time (100 s by default) behind each request; thousands of them
        // can hang the unload of the tests' domain at the end of a run
        static WebFormsClient() => ServicePointManager.MaxServicePointIdleTime = 1000;

        public WebPage Get(string path) => Send("GET", new Uri(Site, path), null, null);

        /// <summary>Posts the page's form with the given values, as a click on the image button.</summary>
        public WebPage Click(WebPage page, string imageButton, IDictionary<string, string> values) =>
            Post(page, values, new Dictionary<string, string> { { imageButton + ".x", "10" }, { imageButton + ".y", "10" } });

        /// <summary>Posts the page's form with the given values, and a file in a file field when one is given,
        /// as a click on the submit button.</summary>
        public WebPage Submit(WebPage page, string button, IDictionary<string, string> values = null, (string Field, string Name, byte[] Content)? file = null) =>
            Post(page, values, new Dictionary<string, string> { { button, page.ButtonValue(button) } }, file);

        /// <summary>Posts the page's form back as __doPostBack(target, argument) does: a link button, a grid's
        /// command, a list that posts back, the pager.</summary>
        public WebPage PostBack(WebPage page, string target, string argument = "", IDictionary<string, string> values = null) =>
            Post(page, values, new Dictionary<string, string> { { "__EVENTTARGET", target }, { "__EVENTARGUMENT", argument } });

        private WebPage Post(WebPage page, IDictionary<string, string> values, IDictionary<string, string> submitted, (string Field, string Name, byte[] Content)? file = null)
        {
            var fields = new Dictionary<string, string>(page.Fields);
            foreach (var pair in values ?? new Dictionary<string, string>()) fields[pair.Key] = pair.Value;
            foreach (var pair in submitted) fields[pair.Key] = pair.Value;
            var url = new Uri(page.Url, page.Action);
            if (file == null)
            {
                string body = string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value ?? "")));
                return Send("POST", url, "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(body));
            }
            string boundary = "----" + Guid.NewGuid().ToString("N");
            var data = new MemoryStream();
            void Write(string text) { var bytes = Encoding.UTF8.GetBytes(text); data.Write(bytes, 0, bytes.Length); }
            foreach (var f in fields)
                Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
            Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Value.Field + "\"; filename=\"" + file.Value.Name
                + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            data.Write(file.Value.Content, 0, file.Value.Content.Length);
            Write("\r\n--" + boundary + "--\r\n");
            return Send("POST", url, "multipart/form-data; boundary=" + boundary, data.ToArray());
        }

        /// <summary>Form values from name, value pairs.</summary>
        public static Dictionary<string, string> Values(params string[] pairs) =>
            Enumerable.Range(0, pairs.Length / 2).ToDictionary(i => pairs[2 * i], i => pairs[2 * i + 1]);

        /// <summary>Registers a member at port.aspx (the first offered type unless one is given).</summary>
        public WebPage Register(string name, string pass, string repass, string type = null, string email = "member@example.com")
        {
            var page = Get("port.aspx");
            return Click(page, "imgbtnRegist", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtEmail", email }, { "txtPassword", pass }, { "txtRepass", repass },
                { "ddlType", type ?? page.Fields["ddlType"] },
            });
        }

        /// <summary>Logs a member in at reg.aspx as the given member type.</summary>
        public WebPage LogIn(string name, string pass, string type) =>
            Click(Get("reg.aspx"), "ImgLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtPassword", pass }, { "ddlMo_type", type },
            });

        /// <summary>Registers a car owner at mport.aspx.</summary>
        public WebPage RegisterOwner(string name, string pass, string repass, string email = "owner@example.com") =>
            Click(Get("mport.aspx"), "imgbtnOk", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtEmail", email }, { "txtLoginPass", pass }, { "txtRepass", repass },
            });

        /// <summary>Logs a car owner in at memberlogin.aspx.</summary>
        public WebPage LogInOwner(string name, string pass) =>
            Click(Get("memberlogin.aspx"), "imgbtnLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtLoginPass", pass },
            });

        /// <summary>Registers a new member of the given type and logs it in, which puts it into its session;
        /// returns its login name (password "secret1").</summary>
        public string LogInAsNewMember(string type)
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Register(name, "secret1", "secret1", type);
            var login = LogIn(name, "secret1", type);
            if (login.Status != 302) throw new InvalidOperationException("login failed: " + login.Body);
            return name;
        }

        /// <summary>Registers a new car owner and logs it in; returns its login name (password "secret12").</summary>
        public string LogInAsNewOwner()
        {
            string name = "o" + Guid.NewGuid().ToString("N").Substring(0, 10);
            RegisterOwner(name, "secret12", "secret12");
            var login = LogInOwner(name, "secret12");
            if (login.Status != 302) throw new InvalidOperationException("login failed: " + login.Body);
            return name;
        }

        /// <summary>Logs in as the site's seeded administrator at bradeza/admin_login.aspx.</summary>
        public WebPage LogInAsAdministrator(string name = "admin", string pass = "admin888") =>
            Submit(Get("bradeza/admin_login.aspx"), "btnLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtLoginPass", pass },
            });

        /// <summary>Posts one file as multipart/form-data under the given field name.</summary>
        public WebPage Upload(string path, string field, string fileName, byte[] content)
        {
            string boundary = "----" + Guid.NewGuid().ToString("N");
            var data = new MemoryStream();
            byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field
                + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            byte[] tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            data.Write(head, 0, head.Length);
            data.Write(content, 0, content.Length);
            data.Write(tail, 0, tail.Length);
            return Send("POST", new Uri(Site, path), "multipart/form-data; boundary=" + boundary, data.ToArray());
        }

        private WebPage Send(string method, Uri url, string contentType, byte[] body)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = false;
            request.UserAgent = "Mozilla/5.0 (X11; Linux x86_64) Chrome/120.0";
            if (body != null)
            {
                request.ContentType = contentType;
                using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (var stream = response.GetResponseStream())
            {
                var bytes = new MemoryStream();
                stream.CopyTo(bytes);
                string location = response.Headers["Location"];
                return new WebPage(url, (int)response.StatusCode, location == null ? null : new Uri(url, location), bytes.ToArray());
            }
        }
    }

    /// <summary>A page as the site answered it, with its form's fields read from the markup.</summary>
    public class WebPage
    {
        public Uri Url { get; }
        public int Status { get; }
        public Uri Location { get; }
        public byte[] Bytes { get; }
        public string Body { get; }
        public string Action { get; }
        public Dictionary<string, string> Fields { get; } = new Dictionary<string, string>();

        public WebPage(Uri url, int status, Uri location, byte[] bytes)
        {
            Url = url; Status = status; Location = location; Bytes = bytes;
            Body = Encoding.UTF8.GetString(bytes);
            Action = WebUtility.HtmlDecode(Regex.Match(Body, "<form[^>]*\\baction=\"([^\"]*)\"").Groups[1].Value);
            foreach (Match input in Regex.Matches(Body, "<input\\b[^>]*>"))
            {
                string type = Attribute(input.Value, "type") ?? "text", name = Attribute(input.Value, "name");
                if (name == null || type == "image" || type == "submit" || type == "button" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !input.Value.Contains("checked")) continue;
                Fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Body, "<select\\b[^>]*>.*?</select>", RegexOptions.Singleline))
            {
                var options = OptionsOf(select.Value);
                string selected = Regex.Matches(select.Value, "<option\\b[^>]*>").Cast<Match>()
                    .Where(o => o.Value.Contains("selected")).Select(o => Attribute(o.Value, "value")).FirstOrDefault();
                // a browser posts no value for a list without options
                if (options.Count > 0) Fields[Attribute(select.Value, "name")] = selected ?? options[0].Key;
            }
            foreach (Match area in Regex.Matches(Body, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
                // as a browser does, drops the newline that ASP.NET writes after <textarea>
                Fields[Attribute("<" + area.Groups[1].Value + ">", "name")] = Regex.Replace(WebUtility.HtmlDecode(area.Groups[2].Value), "^\\r?\\n", "");
        }

        /// <summary>The value of the named submit button.</summary>
        public string ButtonValue(string name) =>
            Regex.Matches(Body, "<input\\b[^>]*>").Cast<Match>().Select(m => m.Value)
                .Where(i => Attribute(i, "name") == name).Select(i => Attribute(i, "value")).FirstOrDefault() ?? "";

        /// <summary>The target of the first __doPostBack link whose target ends with the control's id, within
        /// the first table row that shows rowText when one is given (a grid's row).</summary>
        public string PostBackTarget(string controlId, string rowText = null)
        {
            string scope = WebUtility.HtmlDecode(Body);
            if (rowText != null)
                scope = Regex.Matches(scope, "<tr\\b(?:(?!<tr\\b).)*?</tr>", RegexOptions.Singleline).Cast<Match>()
                    .Select(m => m.Value).First(r => r.Contains(rowText));
            return Regex.Matches(scope, "__doPostBack\\('([^']*)'").Cast<Match>().Select(m => m.Groups[1].Value)
                .First(t => t.EndsWith(controlId));
        }

        /// <summary>The value and text of each option of the named list.</summary>
        public List<KeyValuePair<string, string>> Options(string selectName)
        {
            var select = Regex.Matches(Body, "<select\\b[^>]*>.*?</select>", RegexOptions.Singleline).Cast<Match>()
                .First(s => Attribute(s.Value, "name") == selectName);
            return OptionsOf(select.Value);
        }

        private static List<KeyValuePair<string, string>> OptionsOf(string select) =>
            Regex.Matches(select, "<option\\b([^>]*)>(.*?)</option>", RegexOptions.Singleline).Cast<Match>()
                .Select(o => new KeyValuePair<string, string>(Attribute("<" + o.Groups[1].Value + ">", "value"), WebUtility.HtmlDecode(o.Groups[2].Value.Trim())))
                .ToList();

        private static string Attribute(string tag, string name)
        {
            var m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
