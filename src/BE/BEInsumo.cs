/*
 * Holds an insumo row: its id, its name, two unit strings, lestado and a category id, plus four
 * extra integer counters.
 */
namespace WCF_Ixdato.BE
{
    public class BEInsumo
    {
        public int idinsumo;
        public string cnombreinsumo;
        public string cunidadinventario;
        public string cunidaddespacho;
        public int lestado;
        public int idcategoriainsumo;

        public int stock;
        public int listadestino;

        public int stocksistema;
        public int movimiento;
    }
}
