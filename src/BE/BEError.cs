/*
 * Carries a single error mensaje string.
 */
namespace WCF_Ixdato.BE
{
    public class BEError
    {
        public string mensaje;
    }
}
