/*
 * Holds one caja movement, linked to its caja through idcaja, with an amount, a movement id,
 * nsincronizado, an observation and a local.
 */
namespace WCF_Ixdato.BE
{
    public class BECajaMovimiento
    {
        public int idcajamovimiento;
        public int idcaja;
        public decimal nmovimiento;
        public int idmovimiento;
        public int nsincronizado;
        public string cobservacion;
        public int idlocal;
        public int auto; //no es columna
    }
}
