/*
 * Pairs a product presentation with an insumo and an nporciones amount, plus nestado.
 */
namespace WCF_Ixdato.BE
{
    public class BERecetario
    {
        public int idrecetario;
        public int idpresentacionproducto;
        public int idinsumo;
        public decimal nporciones;
        public int nestado;
    }
}
