// Stand-ins for the outside servers that the service calls, in one program: the electronic-invoicing
// service (Facturacion.cs, port 8734), the mail API (Correo.cs, port 8735) and the error-tracking
// server (Errores.cs, port 8736). What they receive goes under one folder: the first argument, or
// dorsaren-stubs in the temporary folder.
using System;
using System.IO;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var carpeta = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "dorsaren-stubs");
            Facturacion.Iniciar(Path.Combine(carpeta, "comprobantes"));
            Correo.Iniciar(Path.Combine(carpeta, "outbox"));
            Errores.Iniciar(Path.Combine(carpeta, "sentry.log"));
            Console.WriteLine("Stand-ins listos en " + carpeta);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
