/*
 * Saves a stock figure by copying a BEStock onto a new DataModelsMast.tbl_stock and passing it to
 * DAStock.actualizar, whose boolean becomes the exito of the returned BERespuesta.
 */
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.BL
{
    public class BLStock
    {
        public static BERespuesta registrar(BEStock item)
        {
            var response = new BERespuesta();

            DataModelsMast.tbl_stock modelo = new DataModelsMast.tbl_stock();
            modelo.pro_int_id = item.pro_int_id;
            modelo.ins_int_id = item.ins_int_id;
            modelo.loc_int_id = item.loc_int_id;
            modelo.sto_dec_actual = item.sto_dec_actual;
            modelo.sto_dat_fecha = item.sto_dat_fecha;
            
            // Exceptions from DAStock are not caught, and mensaje is never filled.
            if (DAStock.actualizar(modelo) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }
    }
}
