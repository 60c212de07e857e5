/*
 * Holds a local's numeric id and its calias string.
 */
namespace WCF_Ixdato.BE
{
    public class BELocal
    {
        public int idlocal;
        public string calias;
    }
}
