/*
 * Holds the price of one presentation of a producto, with its ids and lestado.
 */
namespace WCF_Ixdato.BE
{
    public class BEProductoPresentacion
    {
        public int idpresentacionproducto;
        public int idproducto;//fk
        public int idpresentacion;
        public decimal nprecio;
        public int lestado;
    }
}
