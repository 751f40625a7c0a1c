/*
 * Checks the Add dialog on LibITService.aspx with its own page script running, in a real headless
 * Chromium. The test signs in as Admin, clicks Add, fills the name and clicks the dialog's Save,
 * then waits for the grid and checks the database. Chromium owns the browser process, a temporary
 * profile and one WebSocket to the page; every command goes through Send, which numbers each
 * request and waits for the reply with that number.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>A dialog stand-in's client side in headless Chromium: LibITService's Add button opens its dialog, whose Save posts the form.</summary>
    [Collection("site")]
    public class DialogInChromiumTests
    {
        /// <summary>Headless Chromium driven over its DevTools socket: navigate, and evaluate script in the page.</summary>
        internal sealed class Chromium : IDisposable
        {
            readonly Process proc;
            readonly ClientWebSocket ws = new ClientWebSocket();
            /// <summary>
            /// A new profile per instance, so no session carries over between runs; Dispose deletes
            /// it.
            /// </summary>
            readonly string dir = Path.Combine(Path.GetTempPath(), "chromium-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Send increments this before each command, so each request has its own id to match
            /// its reply.
            /// </summary>
            int id;

            public Chromium()
            {
                // Port 0 lets Chromium pick a free port and print it on standard error, which is
                // redirected so the loop below can read it; about:blank gives one page target to
                // attach to.
                proc = Process.Start(new ProcessStartInfo("/usr/bin/chromium", "--headless --no-sandbox --disable-gpu --disable-quic --no-first-run --disable-background-networking --disable-component-update --disable-sync --remote-debugging-port=0 --user-data-dir=" + dir + " about:blank")
                { UseShellExecute = false, RedirectStandardError = true });
                string line, port = null;
                while (port == null && (line = proc.StandardError.ReadLine()) != null)
                    port = Regex.Match(line, @"DevTools listening on ws://127\.0\.0\.1:(\d+)/").Groups[1].Value is string p && p != "" ? p : null;
                string list = new WebClient().DownloadString("http://127.0.0.1:" + port + "/json/list");
                // Picks the socket URL whose path contains /page/, the about:blank tab, not the
                // browser-level socket.
                ws.ConnectAsync(new Uri(Regex.Match(list, "\"webSocketDebuggerUrl\":\\s*\"(ws://[^\"]*/page/[^\"]*)\"").Groups[1].Value), CancellationToken.None).Wait();
            }

            /// <summary>
            /// Sends one command and blocks until the reply with the same id arrives, returning its
            /// "result" or null; other messages, such as events, are read and dropped.
            /// </summary>
            object Send(string method, object parameters)
            {
                int me = ++id;
                var json = new JavaScriptSerializer();
                // params is a C# keyword, hence @params; the serialized member is named params as
                // DevTools expects.
                byte[] msg = Encoding.UTF8.GetBytes(json.Serialize(new { id = me, method, @params = parameters }));
                ws.SendAsync(new ArraySegment<byte>(msg), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
                var buf = new byte[1 << 16];
                while (true)
                {
                    var text = new MemoryStream();
                    WebSocketReceiveResult r;
                    // A message larger than the 64 KiB buffer comes in several parts, appended
                    // here until EndOfMessage.
                    do { r = ws.ReceiveAsync(new ArraySegment<byte>(buf), CancellationToken.None).Result; text.Write(buf, 0, r.Count); } while (!r.EndOfMessage);
                    var answer = (System.Collections.Generic.Dictionary<string, object>)json.DeserializeObject(Encoding.UTF8.GetString(text.ToArray()));
                    if (answer.ContainsKey("id") && (int)answer["id"] == me) return answer.ContainsKey("result") ? answer["result"] : null;
                }
            }

            /// <summary>The value of a script run in the page (a string, number or boolean).</summary>
            public object Eval(string script)
            {
                // returnByValue makes Chromium return the value itself instead of a handle to a
                // remote object.
                var result = (System.Collections.Generic.Dictionary<string, object>)Send("Runtime.evaluate", new { expression = script, returnByValue = true });
                var value = (System.Collections.Generic.Dictionary<string, object>)result["result"];
                // A script ending in click() evaluates to undefined, which has no "value" key, so
                // null comes back.
                return value.ContainsKey("value") ? value["value"] : null;
            }

            /// <summary>Waits up to 20 s for a script's value to be true (a page loaded, a postback answered).</summary>
            public void WaitFor(string script)
            {
                // 200 tries 100 ms apart give the 20 s; Equals with true means a truthy
                // non-boolean such as 1 does not count.
                for (int i = 0; i < 200; i++) { if (Equals(Eval(script), true)) return; Thread.Sleep(100); }
                throw new TimeoutException(script);
            }

            public void Open(string page)
            {
                Send("Page.navigate", new { url = "http://127.0.0.1:" + Env.Setting("HTTP_PORT") + "/" + page });
                // Gives the navigation time to begin; the href test below also keeps the old
                // document's 'complete' from passing.
                Thread.Sleep(300);
                WaitFor("document.readyState == 'complete' && location.href.indexOf('" + page + "') >= 0");
            }

            public void Dispose()
            {
                // Kill throws InvalidOperationException when the process has already exited; that
                // is swallowed so the directory is still removed.
                try { proc.Kill(); proc.WaitForExit(5000); } catch (InvalidOperationException) { }
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void AddDialogOpensFromItsButtonAndSaves()
        {
            using (var c = new Chromium())
            {
                c.Open("LoginUser.aspx?form=user");
                c.Eval("document.getElementById('txtUser').value = 'Admin'; document.getElementById('btnContinue').click()");
                // Waits for the redirect away from the login page, so the session cookie is set
                // before the next navigation.
                c.WaitFor("location.href.indexOf('LoginUser.aspx') < 0 && document.readyState == 'complete'");
                c.Open("LibITService.aspx");
                const string D = "ctl00_ContentPlaceHolder1_dialogInfo";
                Assert.Equal("none", c.Eval("getComputedStyle(document.getElementById('" + D + "')).display"));
                c.Eval("document.getElementById('ctl00_ContentPlaceHolder1_btnAddPre').click()");
                Assert.Equal("block", c.Eval("getComputedStyle(document.getElementById('" + D + "')).display"));
                Assert.Equal("Add It Service", c.Eval("document.getElementById('" + D + "_caption').textContent"));
                // The dialog's inner controls have ids that start with D followed by _content_.
                c.Eval("document.getElementById('" + D + "_content_textName').value = 'Chromium14'; document.getElementById('" + D + "_content_btnUpdate').click()");
                // The name appears in the grid only after the postback is answered and the page
                // reloaded.
                c.WaitFor("document.getElementById('ctl00_ContentPlaceHolder1_dg').textContent.indexOf('Chromium14') >= 0");
                Assert.Equal("none", c.Eval("getComputedStyle(document.getElementById('" + D + "')).display"));
            }
            Env.UseDatabase();
            Assert.NotEqual(0, LibITServiceDA.GetItemInfo("Chromium14").Tables[0].Rows.Count);
        }
    }
}
