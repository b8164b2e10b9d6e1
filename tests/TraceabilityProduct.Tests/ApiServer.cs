/*
 * Runs api_server.py, found beside the test assembly, under python3 on a free loopback port with
 * the credentials admin:secret, and points the program's shared api_endpoint setting at it, so
 * later API calls from the program reach this process. The constructor returns only after the
 * script's first stdout line. Each non-null stderr line raises the request count. Post sends JSON
 * straight to the script, CreateModel and List build on Post, and Dispose kills the process if it
 * is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TraceabilityProduct.Lib;

namespace TraceabilityProduct.Tests
{
    /// <summary>
    /// The web API stand-in on a free loopback port, with the program's endpoint pointed at it.
    /// </summary>
    public sealed class ApiServer : IDisposable
    {
        private readonly Process process;
        public readonly string Url;
        private int requests;

        /// <summary>
        /// Requests the server has answered so far.
        /// </summary>
        public int Requests => requests;

        public ApiServer()
        {
            int port = Ui.FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            string script = Path.Combine(Path.GetDirectoryName(typeof(ApiServer).Assembly.Location), "api_server.py");
            process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" 127.0.0.1 {port} admin:secret")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // The handler runs on the process's reader thread, hence Interlocked; it is attached
            // before BeginErrorReadLine, so no stderr line arrives unhandled.
            process.ErrorDataReceived += (sender, e) => { if (e.Data != null) Interlocked.Increment(ref requests); };
            process.BeginErrorReadLine();
            // Blocks until the script writes its first line, which is taken as the sign that it
            // listens; the line itself is dropped.
            process.StandardOutput.ReadLine();
            MyParam.parameter.common_param.api_endpoint = Url;
        }

        /// <summary>
        /// Sends a request straight to the server, as a second client would.
        /// </summary>
        public JObject Post(object request)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JObject.Parse(client.UploadString(Url, JsonConvert.SerializeObject(request)));
            }
        }

        public JObject CreateModel(string name, string code = "C")
        {
            // Data[0] of the reply is the newly created model record.
            return (JObject)Post(new { route = "models", action = "create", model_name = name, model_code = code })["Data"][0];
        }

        public JArray List(string route)
        {
            return (JArray)Post(new { route = route, action = "listing", page = "all", item_per_page = "", search_string = "" })["Data"];
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
