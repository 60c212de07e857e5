/*
 * Reads and updates transfer headers (tbl_transferencia) and their detail lines
 * (tbl_transferencia_detalle), opening a connection for each call. listarPendientes and
 * listarPendientesCheck find work for a destination local through nsincronizado, which they
 * require to be 0; sincronizar and sincronizarcheck set it to 1, so a result that is processed and
 * then marked drops out of the next listing. actualizar writes header state and detail quantities
 * in one transaction. Queries return null and updates return false after logging the exception.
 */
using LinqToDB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    public static class DATransferencia
    {
        public static List<DataModelsMast.tbl_transferencia> listarPendientes(int idlocal)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Selects headers in state 2 sent to idlocal whose header flag is still 0; an
                    // empty list means nothing is pending, while null means the query failed.
                    return (from x in db.tbl_transferencia
                            where x.trf_int_estado.Equals(2) && x.trf_int_localdestino.Equals(idlocal) && x.nsincronizado.Equals(0)
                            select x).ToList();
                }
            }
            catch (Exception e)
            {
                Util.Helper.LogSentryIO(e, "DATransferencia.listarPendientes", $"idlocal: {idlocal}");
                return null;
            }

        }

        public static List<DataModelsMast.tbl_transferencia_detalle> listarDetalle(int idtransferencia)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Returns every line of the transfer whatever its nsincronizado value; an
                    // unknown id gives an empty list.
                    return ( from x in db.tbl_transferencia_detalle
                            where x.trf_int_id.Equals(idtransferencia)
                            select x ).ToList();
                }
            }
            catch (Exception e)
            {
                Util.Helper.LogSentryIO(e, "DATransferencia.listarDetalle", $"idtransferencia: {idtransferencia}");
                return null;
            }

        }

        public static List<BETransferenciaDetalle> listarPendientesCheck(int idlocal)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Keeps lines that are unsynchronised, reviewed (trd_int_revisado 1) and whose
                    // confirmed quantity differs from the received one, under a header in state 3
                    // or 4 for idlocal: confirmaingreso 10 with cantidadingreso 8 is kept, 10 with
                    // 10 is not. The inner ToList runs the join on the server and the projection
                    // to BETransferenciaDetalle then runs in memory.
                    return (from x in (from item in db.tbl_transferencia
                                       join detalle in db.tbl_transferencia_detalle on item.trf_int_id equals detalle.trf_int_id
                                       where detalle.nsincronizado.Equals(0) && ( item.trf_int_estado.Equals(3) || item.trf_int_estado.Equals(4)  )
                                       && detalle.trd_int_revisado.Equals(1) && !detalle.trd_dec_confirmaingreso.Equals(detalle.trd_dec_cantidadingreso) && item.trf_int_localdestino.Equals(idlocal )
                                       select new { item, detalle }).ToList()

                            select new BETransferenciaDetalle()
                            {
                                trf_int_id = x.detalle.trf_int_id,
                                trd_int_detalle = x.detalle.trd_int_detalle,
                                trd_int_insumo = x.detalle.trd_int_insumo,
                                trd_dec_confirmaingreso = x.detalle.trd_dec_confirmaingreso,
                                trd_dec_cantidadingreso = x.detalle.trd_dec_cantidadingreso,
                            }).ToList();
                }
            }
            catch (Exception e)
            {
                Util.Helper.LogSentryIO(e, "DATransferencia.listarPendientesCheck", $"idlocal: {idlocal}");
                return null;
            }

        }

        public static Boolean actualizar(DataModelsMast.tbl_transferencia cab, List<DataModelsMast.tbl_transferencia_detalle> lista)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Header and lines are updated in one transaction so they commit together; the
                    // header gets only state, end date and end shift, and each line is matched by
                    // trd_int_detalle alone, not by trf_int_id.
                    db.BeginTransaction();
                    (from p in db.tbl_transferencia
                     where p.trf_int_id.Equals(cab.trf_int_id)
                     select p).Set(p=>p.trf_int_estado, cab.trf_int_estado).Set(p=>p.trf_dat_fechafin,cab.trf_dat_fechafin).Set(p=>p.trf_int_turnofin,cab.trf_int_turnofin).Update();

                    // An empty lista still updates the header and commits.
                    foreach (var item in lista)
                    {
                        (from p in db.tbl_transferencia_detalle
                         where p.trd_int_detalle.Equals(item.trd_int_detalle)
                         select p).Set(p => p.trd_dat_fechamodificacion, item.trd_dat_fechamodificacion).Set(p => p.trd_dec_cantidadingreso, item.trd_dec_cantidadingreso).Set(p=>p.trd_int_causaraiz, item.trd_int_causaraiz).Update();
                    }
                    db.CommitTransaction();

                    // True only means no exception occurred; Update returns affected row counts,
                    // which are ignored, so ids matching no row still give true.
                    return true;
                }
                catch (Exception e)
                {
                    var ser = JsonConvert.SerializeObject(cab);
                    var det = JsonConvert.SerializeObject(lista);
                    Helper.LogSentryIO(e, "DATransferencia.actualizar", "cab: "+ser+" lista: "+det);
                    return false;
                }
            }
        }

        /// <summary>
        /// Marks only the header as synchronised; its detail lines keep their own nsincronizado
        /// values.
        /// </summary>
        public static Boolean sincronizar(int id)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                   
                        (from p in db.tbl_transferencia
                         where p.trf_int_id.Equals(id)
                         select p).Set(p => p.nsincronizado, 1).Update();

                    

                    return true;
                }
                catch (Exception e)
                {
                    Helper.LogSentryIO(e, "DATransferencia.sincronizar", $"id: {id}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Marks one detail line as synchronised, removing it from listarPendientesCheck results
        /// while the header flag stays as it was.
        /// </summary>
        public static Boolean sincronizarcheck(int iddetalle)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {

                    (from p in db.tbl_transferencia_detalle
                     where p.trd_int_detalle.Equals(iddetalle)
                     select p).Set(p => p.nsincronizado, 1).Update();



                    return true;
                }
                catch (Exception e)
                {
                    Helper.LogSentryIO(e, "DATransferencia.sincronizarcheck", $"iddetalle: {iddetalle}");
                    return false;
                }
            }
        }
    }
}
