// Stand-in for the electronic-invoicing service (ServiceReference1.IService): a WCF service on
// http://localhost:8734/Service.svc with the one operation the service calls, procesarComprobante.
// It checks the trama (first line numero|ruc|fecha|total, then idpresentacion|cantidad|precio|subtotal
// per line) against the arguments, keeps each accepted document as a file and answers with a ticket;
// otherwise it answers exito false with what did not match.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Stubs
{
    [ServiceContract(Name = "IService", Namespace = "http://tempuri.org/")]
    public interface IFacturacion
    {
        [OperationContract(Action = "http://tempuri.org/IService/procesarComprobante", ReplyAction = "http://tempuri.org/IService/procesarComprobanteResponse")]
        BERespuestaSunat procesarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones);
    }

    [DataContract(Name = "BERespuestaSunat", Namespace = "http://schemas.datacontract.org/2004/07/WCF_Ixdato.BE")]
    public class BERespuestaSunat
    {
        [DataMember] public bool exito;
        [DataMember] public string mensaje_error;
        [DataMember] public string ticket;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Facturacion : IFacturacion
    {
        static string carpeta;

        public static void Iniciar(string carpetaComprobantes)
        {
            carpeta = carpetaComprobantes;
            Directory.CreateDirectory(carpeta);
            var host = new ServiceHost(new Facturacion(), new Uri("http://localhost:8734/Service.svc"));
            host.AddServiceEndpoint(typeof(IFacturacion), new BasicHttpBinding(), "");
            host.Open();
        }

        public BERespuestaSunat procesarComprobante(string ruc_empresa, string tipo_doc, string num_doc, string trama, bool enviar, bool chkretenciones)
        {
            var error = Revisar(ruc_empresa, num_doc, trama);
            Console.WriteLine($"[facturacion] {tipo_doc} {num_doc}: {error ?? "aceptado"}");
            if (error != null)
            {
                return new BERespuestaSunat { exito = false, mensaje_error = error };
            }
            var ticket = Guid.NewGuid().ToString("N");
            File.WriteAllText(Path.Combine(carpeta, $"{ruc_empresa}-{tipo_doc}-{num_doc}.txt"), trama);
            return new BERespuestaSunat { exito = true, ticket = ticket };
        }

        static string Revisar(string ruc, string numero, string trama)
        {
            var lineas = (trama ?? "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lineas.Length < 2)
            {
                return "la trama no tiene cabecera y lineas";
            }
            var cabecera = lineas[0].Split('|');
            if (cabecera.Length != 4 || lineas.Skip(1).Any(l => l.Split('|').Length != 4))
            {
                return "la trama no tiene cuatro campos por linea";
            }
            if (cabecera[0] != numero)
            {
                return $"el numero {cabecera[0]} no es {numero}";
            }
            if (cabecera[1] != ruc)
            {
                return $"el ruc {cabecera[1]} no es {ruc}";
            }
            decimal total = decimal.Parse(cabecera[3], CultureInfo.InvariantCulture);
            decimal suma = lineas.Skip(1).Sum(l => decimal.Parse(l.Split('|')[3], CultureInfo.InvariantCulture));
            return suma == total ? null : $"las lineas suman {suma} y el total es {total}";
        }
    }
}
