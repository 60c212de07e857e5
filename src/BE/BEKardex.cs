/*
 * Holds one result row per insumo: its name, ingreso and salida amounts, two quantity figures, and
 * error and mensaje strings.
 */
namespace WCF_Ixdato.BE
{
    public class BEKardex
    {
        public int insumo;
        public string nombreinsumo;
        public decimal ingreso;
        public decimal salida;
        public decimal cantidad_kardex;
        public decimal cantidad_saldo;
        public string error;
        public string mensaje;
    }
}
