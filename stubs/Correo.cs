// Stand-in for the mail API that Helper.EnviarCorreo posts to: HTTP on http://localhost:8735/v3,
// POST /v3/{domain}/messages with basic auth and the form fields from, to (repeated), subject, html
// and attachment files. A request without auth or without from, to or subject gets 400; otherwise the
// message is written to the outbox folder (one .txt, attachments beside it) and the answer is 200 OK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace Stubs
{
    public static class Correo
    {
        static string outbox;

        public static void Iniciar(string carpeta)
        {
            outbox = carpeta;
            Directory.CreateDirectory(outbox);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:8735/v3/");
            listener.Start();
            new Thread(() => { while (true) Atender(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        static void Atender(HttpListenerContext ctx)
        {
            int estado;
            string respuesta;
            try
            {
                (estado, respuesta) = Recibir(ctx.Request);
            }
            catch (Exception ex)
            {
                (estado, respuesta) = (400, ex.Message);
            }
            Console.WriteLine($"[correo] {ctx.Request.HttpMethod} {ctx.Request.Url.AbsolutePath}: {estado} {respuesta}");
            var bytes = Encoding.UTF8.GetBytes("{\"message\":\"" + respuesta.Replace("\"", "'") + "\"}");
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static (int, string) Recibir(HttpListenerRequest request)
        {
            var ruta = Regex.Match(request.Url.AbsolutePath, "^/v3/([^/]+)/messages/?$");
            if (request.HttpMethod != "POST" || !ruta.Success)
            {
                return (404, "not found");
            }
            var auth = request.Headers["Authorization"] ?? "";
            var credencial = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))) : "";
            if (!credencial.StartsWith("api:") || credencial.Length == 4)
            {
                return (400, "basic auth api:key missing");
            }

            byte[] cuerpo;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                cuerpo = ms.ToArray();
            }
            var campos = new List<KeyValuePair<string, string>>();
            var adjuntos = new List<(string nombre, byte[] datos)>();
            var boundary = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (boundary.Success)
            {
                LeerMultipart(cuerpo, boundary.Groups[1].Value, campos, adjuntos);
            }
            else
            {
                var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(cuerpo));
                foreach (string clave in form.AllKeys)
                {
                    foreach (var valor in form.GetValues(clave))
                    {
                        campos.Add(new KeyValuePair<string, string>(clave, valor));
                    }
                }
            }

            string Uno(string clave) => campos.Where(c => c.Key == clave).Select(c => c.Value).FirstOrDefault();
            var para = campos.Where(c => c.Key == "to").Select(c => c.Value).ToList();
            if (string.IsNullOrEmpty(Uno("from")) || para.Count == 0 || string.IsNullOrEmpty(Uno("subject")))
            {
                return (400, "from, to and subject are required");
            }

            var id = DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var texto = new StringBuilder();
            texto.AppendLine("Domain: " + ruta.Groups[1].Value);
            texto.AppendLine("From: " + Uno("from"));
            para.ForEach(p => texto.AppendLine("To: " + p));
            texto.AppendLine("Subject: " + Uno("subject"));
            adjuntos.ForEach(a => texto.AppendLine("Attachment: " + a.nombre));
            texto.AppendLine();
            texto.Append(Uno("html"));
            File.WriteAllText(Path.Combine(outbox, id + ".txt"), texto.ToString());
            foreach (var adjunto in adjuntos)
            {
                File.WriteAllBytes(Path.Combine(outbox, id + "-" + Path.GetFileName(adjunto.nombre)), adjunto.datos);
            }
            return (200, "Queued. Thank you.");
        }

        /// <summary>Splits a multipart/form-data body into its fields and files.</summary>
        static void LeerMultipart(byte[] cuerpo, string boundary, List<KeyValuePair<string, string>> campos, List<(string, byte[])> adjuntos)
        {
            // Latin-1 maps each byte to one char, so offsets in the text are offsets in the bytes.
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var texto = latin1.GetString(cuerpo);
            foreach (var parte in texto.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int fin = parte.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (fin < 0)
                {
                    continue;
                }
                var cabeceras = parte.Substring(0, fin);
                var datos = parte.Substring(fin + 4);
                if (datos.EndsWith("\r\n"))
                {
                    datos = datos.Substring(0, datos.Length - 2);
                }
                var nombre = Regex.Match(cabeceras, "name=\"?([^\";\r\n]+)\"?");
                var archivo = Regex.Match(cabeceras, "filename=\"?([^\";\r\n]+)\"?");
                if (archivo.Success)
                {
                    adjuntos.Add((archivo.Groups[1].Value, latin1.GetBytes(datos)));
                }
                else if (nombre.Success)
                {
                    campos.Add(new KeyValuePair<string, string>(nombre.Groups[1].Value, Encoding.UTF8.GetString(latin1.GetBytes(datos))));
                }
            }
        }
    }
}
