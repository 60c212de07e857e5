/*
 * Holds the outcome returned by the BL registrar, sincronizar and anular methods, which set exito
 * and leave mensaje null.
 */
namespace WCF_Ixdato.BE
{
    public class BERespuesta
    {
        public bool exito;
        public string mensaje;
    }
}
