// Stand-in for the error-tracking server that the Sentry SDK reports to (SENTRY_DSN): HTTP on
// http://localhost:8736, taking the envelopes the SDK posts to /api/{project}/envelope/ (maybe gzip)
// and writing one line per event to its log: the event id and its message or exception text.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public static class Errores
    {
        static string log;

        public static void Iniciar(string archivoLog)
        {
            log = archivoLog;
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:8736/");
            listener.Start();
            new Thread(() => { while (true) Atender(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        static void Atender(HttpListenerContext ctx)
        {
            var request = ctx.Request;
            try
            {
                Stream entrada = request.InputStream;
                if ((request.Headers["Content-Encoding"] ?? "").Contains("gzip"))
                {
                    entrada = new GZipStream(entrada, CompressionMode.Decompress);
                }
                string envelope;
                using (var reader = new StreamReader(entrada, Encoding.UTF8))
                {
                    envelope = reader.ReadToEnd();
                }
                // An envelope is a header line, then pairs of item header and item payload lines.
                var lineas = envelope.Split('\n');
                for (int i = 1; i + 1 < lineas.Length; i += 2)
                {
                    var item = JObject.Parse(lineas[i]);
                    if ((string)item["type"] != "event")
                    {
                        continue;
                    }
                    var evento = JObject.Parse(lineas[i + 1]);
                    var mensaje = (string)evento.SelectToken("logentry.formatted") ?? (string)evento.SelectToken("logentry.message")
                        ?? (string)evento.SelectToken("exception.values[0].value") ?? "";
                    var linea = $"{evento["event_id"]} {evento["level"]} {mensaje}";
                    Console.WriteLine("[sentry] " + linea);
                    File.AppendAllText(log, linea + Environment.NewLine);
                }
                ctx.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                Console.WriteLine("[sentry] envelope no leido: " + ex.Message);
                ctx.Response.StatusCode = 400;
            }
            ctx.Response.Close();
        }
    }
}
