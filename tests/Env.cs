using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace HelpDesk.Tests
{
    /// <summary>
    /// What the tests share: the settings of the running program (settings.conf, started by build.sh
    /// test through start.sh --fresh), the connection through the SQL Server stand-in, and a browser-like
    /// client for the site that keeps its cookies and posts forms back with their hidden fields.
    /// </summary>
    public static class Env
    {
        static Dictionary<string, string> settings;

        public static string Setting(string name)
        {
            if (settings == null)
            {
                settings = new Dictionary<string, string>();
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "settings.conf")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                foreach (string line in File.ReadAllLines(Path.Combine(dir, "settings.conf")))
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && !line.StartsWith("#"))
                    {
                        // NAME=${NAME:-default}: the environment's value, else the default.
                        string key = line.Substring(0, i).Trim(), value = line.Substring(i + 1).Trim();
                        Match m = Regex.Match(value, @"^\$\{(\w+):-(.*)\}$");
                        if (m.Success)
                            value = Environment.GetEnvironmentVariable(m.Groups[1].Value) ?? m.Groups[2].Value;
                        settings[key] = value;
                    }
                }
                settings["ROOT"] = dir;
            }
            return settings[name];
        }

        public static string ConnectionString
        {
            get { return "Data Source=127.0.0.1," + Setting("TDS_PORT") + ";Initial Catalog=" + Setting("PG_DB") + ";User ID=sa;Password=sa"; }
        }

        /// <summary>The program's own data-access classes read DataCommon.ConnectionString.</summary>
        public static void UseDatabase()
        {
            DataCommon.ConnectionString = ConnectionString;
        }
    }

    public class Browser
    {
        readonly CookieContainer cookies = new CookieContainer();
        public string Url;
        public string Html;

        /// <summary>Signs an analyst or administrator in as Login's analyst form does (LoginUser.aspx).</summary>
        public static Browser SignIn(string user)
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", user }, { "btnContinue", "Continue" } });
            return b;
        }

        /// <summary>Signs an end user in as Login's end-user form does (LoginEUser.aspx).</summary>
        public static Browser SignInEndUser(string user, string password)
        {
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", user }, { "textPass", password }, { "btnLogin", "Login" } });
            return b;
        }

        public string Get(string page)
        {
            return Send(page, null);
        }

        /// <summary>Posts the last page's form back with its hidden and given fields.</summary>
        public string Post(Dictionary<string, string> fields)
        {
            var all = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Value, "name"), value = Attr(m.Value, "value");
                if (name != null) all[name] = WebUtility.HtmlDecode(value ?? "");
            }
            foreach (var kv in fields) all[kv.Key] = kv.Value;
            var body = new StringBuilder();
            foreach (var kv in all)
                body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            return Send(Url, body.ToString());
        }

        /// <summary>Drops a cookie the site set, as a client that no longer sends it.</summary>
        public void DropCookie(string name)
        {
            foreach (Cookie c in cookies.GetCookies(new Uri("http://127.0.0.1:" + Env.Setting("HTTP_PORT") + "/")))
                if (c.Name == name) c.Expired = true;
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        string Send(string page, string form)
        {
            string url = page.StartsWith("http") ? page : "http://127.0.0.1:" + Env.Setting("HTTP_PORT") + "/" + page.TrimStart('/');
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.CookieContainer = cookies;
            req.Timeout = 120000;
            if (form != null)
            {
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                byte[] data = Encoding.UTF8.GetBytes(form);
                using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
            using (resp)
            using (var r = new StreamReader(resp.GetResponseStream()))
            {
                Url = resp.ResponseUri.ToString();
                Html = r.ReadToEnd();
            }
            return Html;
        }
    }
}
