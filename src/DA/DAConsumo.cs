/*
 * Static data access for consumption records, each identified by local, supply item, date and
 * shift. Every method opens its own connection under the "cnx_dorsaren" configuration name, so no
 * state is kept between calls. inicializar seeds one record per stock item of a local, actualizar
 * inserts or overwrites one record, movimientos sets ingress and egress on an existing record, and
 * obtener reads one back. Write methods log exceptions with their input and return false instead
 * of throwing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using LinqToDB;
using DataModelsMast;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;
using static WCF_Ixdato.Util.Helper;

namespace WCF_Ixdato.DA
{
    public static class DAConsumo
    {
        #region ACTUALIZAR_REGISTRO

        /// <summary>
        /// Upserts by the four-part key: it updates the matching row if one exists, otherwise it
        /// inserts the whole item.
        /// </summary>
        public static bool actualizar(tbconsumo item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Zero is handed to the commands, which ADO.NET treats as no time limit.
                    db.CommandTimeout = 0;
                    // SingleOrDefault throws when the key matches more than one row, and the catch
                    // then turns that into false.
                    if (db.tbconsumo.Where(p => p.his_int_local.Equals(item.his_int_local) && p.his_int_insumo.Equals(item.his_int_insumo) && p.his_dat_fecha.Equals(item.his_dat_fecha) && p.his_int_turno.Equals(item.his_int_turno)).SingleOrDefault() != null)
                    {
                        // Only these quantities and the user timestamp are overwritten; the key
                        // fields and the ingress and egress columns keep their stored values.
                        db.tbconsumo
                            .Where(p => p.his_int_local.Equals(item.his_int_local) && p.his_int_insumo.Equals(item.his_int_insumo) && p.his_dat_fecha.Equals(item.his_dat_fecha) && p.his_int_turno.Equals(item.his_int_turno))
                            .Set(p => p.his_dec_venta, item.his_dec_venta)
                            .Set(p => p.his_dec_movimiento, item.his_dec_movimiento)
                            .Set(p => p.his_dec_transferencia, item.his_dec_transferencia)
                            .Set(p => p.his_dec_ordencompra, item.his_dec_ordencompra)
                            .Set(p => p.his_dec_revision, item.his_dec_revision)
                            .Set(p => p.his_dec_saldofinal, item.his_dec_saldofinal)
                            .Set(p => p.his_dat_usuario, item.his_dat_usuario)
                            .Update();
                    }
                    else
                    {
                        db.Insert(item);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // The full item is serialized so the log shows the exact input that failed.
                    string strItem = JsonConvert.SerializeObject(item);
                    WCF_Ixdato.Util.Helper.LogSentryIO(ex, "DAConsumo.actualizar", "item: " + strItem);
                    return false;
                }
            }
        }
        #endregion

        #region OBTENER_REGISTRO

        /// <summary>
        /// DateTime.Parse runs outside any try, so a badly formatted date throws to the caller.
        /// Because the supply item is not filtered, this returns the first row for that local, date
        /// and shift, or null when none exists.
        /// </summary>
        public static tbconsumo obtener(string fecha, int local, int turno)
        {
            DateTime fechaObtener = DateTime.Parse(fecha);

            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                return (from p in db.tbconsumo where p.his_int_local.Equals(local) && p.his_dat_fecha.Equals(fechaObtener) && p.his_int_turno.Equals(turno) select p).FirstOrDefault();
            }
        }
        #endregion

        #region INICIALIZAR

        /// <summary>
        /// All inserts share one transaction, so either every stock item gets a row or none does. A
        /// local with no stock rows commits nothing and still returns true.
        /// </summary>
        public static bool inicializar(string fecha, int local, int turno)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.BeginTransaction();
                    List<tbl_stock> sts = db.tbl_stock.Where(x => x.loc_int_id.Equals(local)).ToList();
                    foreach (tbl_stock st in sts)
                    {
                        // Movement columns start at zero and the final balance starts at the
                        // item's current stock.
                        tbconsumo his = new tbconsumo
                        {
                            his_int_local = local,
                            his_int_insumo = st.ins_int_id,
                            his_int_turno = turno,
                            his_dat_fecha = DateTime.Parse(fecha),
                            his_dec_venta = decimal.Zero,
                            his_dec_movimiento = decimal.Zero,
                            his_dec_transferencia = decimal.Zero,
                            his_dec_ordencompra = decimal.Zero,
                            his_dec_revision = decimal.Zero,
                            his_dec_saldofinal = st.sto_dec_actual,
                            his_dat_usuario = DateTimeSystem.Peru(DateTime.UtcNow)
                        };
                        db.Insert(his);
                    }
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    WCF_Ixdato.Util.Helper.LogSentryIO(ex, "DAConsumo.inicializar", $"fecha: {fecha}, local: {local}, turno: {turno}");
                    // Rollback undoes any rows already inserted for earlier stock items in the
                    // loop.
                    db.RollbackTransaction();
                    return false;
                }
            }
        }
        #endregion

        #region MOVIMIENTOS

        /// <summary>
        /// The date is parsed before the try, so a bad fechaconsumo throws rather than returning
        /// false.
        /// </summary>
        public static bool movimientos(BEMovimiento item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                DateTime fecha = DateTime.Parse(item.fechaconsumo);
                try
                {
                    // If no row matches the key, Update changes nothing and the method still
                    // returns true.
                    db.tbconsumo
                            .Where(p => p.his_int_local.Equals(item.idlocal) && p.his_int_insumo.Equals(item.idinsumo) && p.his_dat_fecha.Equals(fecha) && p.his_int_turno.Equals(item.idturno))
                            .Set(p => p.his_dec_ingreso, item.ingreso)
                            .Set(p => p.his_dec_salida, item.salida)
                            .Update();
                    return true;
                }
                catch (Exception ex)
                {
                    string strItem = JsonConvert.SerializeObject(item);
                    WCF_Ixdato.Util.Helper.LogSentryIO(ex, "DAConsumo.movimientos", "item: " + strItem);
                    return false;
                }
            }
        }
        #endregion
    }
}
