/*
 * Holds a comprobante record as auto-properties: id, number and type, dates kept as strings,
 * ticket type, empresa, user, anulada and procesado integers, a ruc, and a trama string.
 */
namespace WCF_Ixdato.BE
{
    public class SincronizadorBE
    {
        public int id { get; set; }
        public string fecha { get; set; }
        public string numerocomprobante { get; set; }
        public string tipocomprobante { get; set; }
        public string fechaanulacion { get; set; }
        public int tipoticket { get; set; }
        public string empresa { get; set; }
        public int usuario { get; set; }
        public int anulada { get; set; }
        public int procesado { get; set; }
        public string ruc { get; set; }
        public string trama { get; set; }
    }
}
