/*
 * Upserts a stock row keyed by ins_int_id, loc_int_id and pro_int_id together: an existing row
 * gets only its quantity and date overwritten, otherwise the whole item is inserted, and any
 * exception is logged with the serialized item and reported as false.
 */
using LinqToDB;
using Newtonsoft.Json;
using System;
using System.Linq;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    public static class DAStock
    {
        public static Boolean actualizar(DataModelsMast.tbl_stock item)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // The row is read only to choose between update and insert; two rows sharing
                    // the three ids make SingleOrDefault throw, which ends in false.
                    var existenc = (from p in db.tbl_stock
                               where p.ins_int_id.Equals(item.ins_int_id) && p.loc_int_id.Equals(item.loc_int_id) && p.pro_int_id.Equals(item.pro_int_id)
                               select p).SingleOrDefault();
                    if (existenc != null)
                    {
                        (from p in db.tbl_stock
                         where p.ins_int_id.Equals(item.ins_int_id) && p.loc_int_id.Equals(item.loc_int_id) && p.pro_int_id.Equals(item.pro_int_id)
                         select p).Set(p => p.sto_dec_actual, item.sto_dec_actual).Set(p=>p.sto_dat_fecha,item.sto_dat_fecha).Update();

                        
                    }
                    else
                    {
                        // Insert writes every mapped column of item, while the update branch
                        // touches only sto_dec_actual and sto_dat_fecha.
                        db.Insert(item);
                    }
                    return true;
                }
                catch (Exception e)
                {
                    var ser = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(e, "DAStock.actualizar",$"item: {ser}");
                    return false;
                }
            }
        }

    }
}
