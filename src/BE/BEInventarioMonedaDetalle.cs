/*
 * Holds one detail line that links an inventariomoneda and a moneda, with a quantity and a local.
 */
namespace WCF_Ixdato.BE
{
    public class BEInventarioMonedaDetalle
    {
        public int idinventariodetallemoneda;
        public int idinventariomoneda; //fk
        public int idmoneda; //fk
        public decimal ncantidad;
        public int idlocal;
    }
}
