/*
 * Holds one sold line of a venta: presentation, integer quantity, unit and subtotal prices, combo
 * fields and a discount. BLVenta.registrardetalle copies every field and looks up existing rows by
 * idventadetalle and idlocal.
 */
namespace WCF_Ixdato.BE
{
    public class BEVentaDetalle
    {
        public int idventadetalle;
        public int idventa;
        public int idpresentacionproducto;
        public int ncantidad;
        public decimal npreciounitario;
        public decimal npreciosubtotal;
        public int idlocal;
        public int idboleta;
        public int ncombo;
        public string ctipocombo;
        public decimal ndescuento;

    }
}
