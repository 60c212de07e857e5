/*
 * Groups shared utilities: error logging that forwards to DALogs, email sending through the
 * Mailgun HTTP API via RestSharp, and EPPlus cell styling for Excel sheets. EnviarCorreo builds
 * one POST request from appSettings entries (URL, API key, domain, sender, recipients and TLS
 * protocol), attaches the generated files, and logs its failures through LogSentryIO. The Excel
 * helpers style one cell at a time, and ExcelRow and ExcelHeader each finish by calling
 * ExcelBorder.
 */
namespace WCF_Ixdato.Util
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using DataModelsMast;
    using OfficeOpenXml;
    using OfficeOpenXml.Style;
    using RestSharp;
    using RestSharp.Authenticators;
    using WCF_Ixdato.BE;
    using WCF_Ixdato.DA;
    using Sentry;

    public class ExceptionModel
    {
        public string Nombre { get; set; }
        public string Valores { get; set; }
    }
    public class Helper
    {
        /// <summary>
        /// Records the method name, the caller's parameter text and the exception's stack trace
        /// through DALogs.Registrar. The exception message itself is not passed.
        /// </summary>
        public static void LogSentryIO(Exception ex, string metodo, string body)
        {
            Util.DALogs.Registrar(metodo,body,ex.StackTrace);
        }

        public static bool EnviarCorreo(string to, string asunto, string mensaje, List<BEArchivo> archivos)
        {
            RestClient client = new RestClient();
            RestRequest request = new RestRequest();
            try
            {
                // Basic auth uses the fixed user name api with the configured key. The configured
                // domain fills the {domain} segment of the resource path set below.
                client.BaseUrl = new Uri(ConfigurationManager.AppSettings["MAILGUN_URL"]);
                client.Authenticator = new HttpBasicAuthenticator("api", ConfigurationManager.AppSettings["MAILGUN_API_KEY"]);
                request.AddParameter("domain", ConfigurationManager.AppSettings["MAILGUN_DOMAIN"], ParameterType.UrlSegment);
                request.Resource = "{domain}/messages";
                request.AddParameter("from", ConfigurationManager.AppSettings["MAILGUN_FROM"]);
                // Recipients come from the semicolon-separated MAILGUN_TO setting. Empty entries
                // left by stray separators and entries that are only a carriage return are
                // skipped, and each remaining entry becomes its own to parameter.
                string[] correos = ConfigurationManager.AppSettings["MAILGUN_TO"].Split(';');
                foreach (string s in correos)
                {
                    if (!s.Equals("") && !s.Equals("\r")) {
                        request.AddParameter("to", s);
                    }
                    
                }
                
                request.AddParameter("subject", asunto);
                request.AddParameter("html", mensaje);

                if (archivos != null)
                {
                    foreach (BEArchivo item in archivos)
                    {
                        // Every attachment is labeled with the Excel MIME type, whatever its file
                        // name.
                        request.AddFile("attachment", item.bytes, item.nombre, "application/vnd.ms-excel");
                    }
                }
                request.Method = Method.POST;
                // The configured integer is cast to SecurityProtocolType and assigned to the
                // process-wide ServicePointManager. It therefore affects every later outgoing
                // connection in the process, not just this request.
                System.Net.ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)(int.Parse(ConfigurationManager.AppSettings["MAILGUN_PROTOCOL"].ToString()));
                var respuestamail = client.Execute(request);
                // Success is judged only by the status description text being OK. Any other
                // description returns false without a log entry, while exceptions are logged with
                // the subject and message.
                if (respuestamail.StatusDescription.Equals("OK"))
                {
                    return true;
                }
                else {
                    return false;
                }
            }
            catch (Exception e)
            {
                var parameters = "to: "+ to + ", asunto: " + asunto + ", mensaje: " + mensaje;
                LogSentryIO(e, "EnviarCorreo", parameters);              
                return false;
            }            
        }

        /// <summary>
        /// Gives one cell a solid fill from the #fff color with black text, then thin borders on
        /// all four sides.
        /// </summary>
        public static void ExcelRow(ref ExcelWorksheet workSheet, int row, int col)
        {
            Color fillColor = System.Drawing.ColorTranslator.FromHtml("#fff");
            workSheet.Cells[row, col].Style.Fill.PatternType = ExcelFillStyle.Solid;
            workSheet.Cells[row, col].Style.Fill.BackgroundColor.SetColor(fillColor);
            workSheet.Cells[row, col].Style.Font.Color.SetColor(Color.Black);
            ExcelBorder(ref workSheet, row, col);
        }

        public static void ExcelBorder(ref ExcelWorksheet workSheet, int row, int col)
        {
            workSheet.Cells[row, col].Style.Border.Top.Style = ExcelBorderStyle.Thin;
            workSheet.Cells[row, col].Style.Border.Right.Style = ExcelBorderStyle.Thin;
            workSheet.Cells[row, col].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            workSheet.Cells[row, col].Style.Border.Left.Style = ExcelBorderStyle.Thin;
        }

        /// <summary>
        /// Header variant: a solid #002060 fill with white font, bordered the same way as ExcelRow.
        /// </summary>
        public static void ExcelHeader(ref ExcelWorksheet workSheet, int row, int col)
        {
            Color fillColor = System.Drawing.ColorTranslator.FromHtml("#002060");
            workSheet.Cells[row, col].Style.Fill.PatternType = ExcelFillStyle.Solid;
            workSheet.Cells[row, col].Style.Fill.BackgroundColor.SetColor(fillColor);
            workSheet.Cells[row, col].Style.Font.Color.SetColor(Color.White);
            ExcelBorder(ref workSheet, row, col);
        }
    }
}
