/*
 * Links a producto to an extra producto and to a presentation, with lestado.
 */
namespace WCF_Ixdato.BE
{
    public class BEProductoExtra
    {
        public int idextra;
        public int idproducto;//fk
        public int idproductoextra;//fk
        public int idpresentacionproducto;//fk
        public int lestado;
    }
}
