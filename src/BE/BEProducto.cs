/*
 * Holds a product row: id, name, lestado integer and category id.
 */
namespace WCF_Ixdato.BE
{
    public class BEProducto
    {
        public int idproducto;
        public string cnombreproducto;
        public int lestado;
        public int idcategoria;
    }
}
