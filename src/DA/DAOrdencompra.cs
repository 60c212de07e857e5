/*
 * Data access for purchase orders (tbl_ordencompra) and their detail lines
 * (tbl_ordencompra_detalle), all through LinqToDB. Each method opens its own connection on
 * "cnx_dorsaren" and disposes it before returning. Read methods log any exception through
 * LogSentryIO and return null, so callers must tell null apart from an empty list; write methods
 * log and return false. The listing methods return only rows whose nsincronizado is 0, and
 * sincronizar and sincronizarcheck set that flag to 1 on a header or detail row, which drops it
 * from later listings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModelsMast;
using WCF_Ixdato.BE;
using static LinqToDB.DataExtensions;
using static LinqToDB.LinqExtensions;
using static WCF_Ixdato.Util.Helper;
using Newtonsoft.Json;

namespace WCF_Ixdato.DA
{
    public static class DAOrdencompra
    {
        /// <summary>
        /// Returns the orders bound for local idlocal whose header is still unsynchronized
        /// (nsincronizado 0); once sincronizar marks an order, it no longer appears here.
        /// </summary>
        public static List<tbl_ordencompra> listarPendientes(int idlocal)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    var lista = (from x in db.tbl_ordencompra
                                 where x.oco_int_localdestino.Equals(idlocal) &&
                                 x.nsincronizado.Equals(0)
                                 select x).ToList();
                    return lista;
                }
            }
            catch (Exception e)
            {
                LogSentryIO(e, "DAOrdencompra.listarPendientes", $"idlocal: {idlocal}");
                return null;
            }
        }

        /// <summary>
        /// Returns every detail line of one order, synchronized or not; an unknown id gives an
        /// empty list, not null.
        /// </summary>
        public static List<tbl_ordencompra_detalle> listarDetalle(int idordencompra)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    var lista = (from x in db.tbl_ordencompra_detalle
                                 where x.oco_int_id.Equals(idordencompra)
                                 select x).ToList();
                    return lista;
                }
            }
            catch (Exception e)
            {
                LogSentryIO(e, "DAOrdencompra.listarDetalle", $"idordencompra: {idordencompra}");
                return null;
            }
        }

        /// <summary>
        /// Returns detail lines that still need their received quantity sent back: reviewed
        /// (ocd_int_revisado 1), unsynchronized, with a header state above 1, bound for idlocal,
        /// and where the confirmed quantity differs from the entered one.
        /// </summary>
        public static List<BEOrdenCompraDetalle> listarPendientesCheck(int idlocal)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    var lista = (from item in db.tbl_ordencompra
                                 join detalle in db.tbl_ordencompra_detalle on item.oco_int_id equals detalle.oco_int_id
                                 where detalle.nsincronizado.Equals(0) && item.oco_int_estado > 1 &&
                                    detalle.ocd_int_revisado.Equals(1)
                                    && !detalle.ocd_dec_confirmaingreso.Equals(detalle.ocd_dec_cantidadingreso)
                                    && item.oco_int_localdestino.Equals(idlocal)
                                 select new BEOrdenCompraDetalle
                                 {
                                     oco_int_id = detalle.oco_int_id,
                                     ocd_int_detalle = detalle.ocd_int_detalle,
                                     ocd_int_insumo = detalle.ocd_int_insumo,
                                     ocd_dec_confirmaingreso = detalle.ocd_dec_confirmaingreso,
                                     ocd_dec_cantidadingreso = detalle.ocd_dec_cantidadingreso
                                 }).ToList();
                    return lista.ToList();
                }
            }
            catch (Exception e)
            {
                LogSentryIO(e, "DAOrdencompra.listarPendientesCheck", $"idlocal: {idlocal}");
                return null;
            }
        }

        /// <summary>
        /// Inserts a header and its detail lines as one unit: either all rows are written or, on
        /// any exception, none are.
        /// </summary>
        public static bool insertar(tbl_ordencompra cab, List<tbl_ordencompra_detalle> lista)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // The transaction spans the header and every detail, so a failure on the third
                    // line also undoes the header and the first two lines.
                    db.BeginTransaction();
                    db.Insert<tbl_ordencompra>(cab);
                    // A null lista throws here; the catch then rolls back and the method returns
                    // false.
                    foreach (var ocd in lista)
                    {
                        db.Insert(ocd);
                    }
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception e)
                {
                    // Only the detail list goes into the log context, not the header.
                    var serializelista = Newtonsoft.Json.JsonConvert.SerializeObject(lista);
                    LogSentryIO(e, "DAOrdencompra.insertar", $"lista: {serializelista}");
                    // The rollback runs inside the using block, while the connection is still
                    // open.
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        /// <summary>
        /// Updates the header state, end date and end shift, then each detail's modification date,
        /// received quantity and root cause, all in one transaction.
        /// </summary>
        public static bool actualizar(tbl_ordencompra cab, List<tbl_ordencompra_detalle> lista)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.BeginTransaction();
                    // The header row is matched only by oco_int_id, and a missing id updates
                    // nothing without raising an error.
                    db.tbl_ordencompra.Where(p => p.oco_int_id.Equals(cab.oco_int_id))
                        .Set(p => p.oco_int_estado, cab.oco_int_estado)
                        .Set(p => p.oco_dat_fechafin, cab.oco_dat_fechafin)
                        .Set(p => p.oco_int_turnofin, cab.oco_int_turnofin)
                        .Update();
                    foreach (var item in lista)
                    {
                        // Each detail is matched by its own ocd_int_detalle alone, so a line from
                        // another order in the list would also be updated.
                        db.tbl_ordencompra_detalle.Where(p => p.ocd_int_detalle.Equals(item.ocd_int_detalle))
                            .Set(p => p.ocd_dat_fechamodificacion, item.ocd_dat_fechamodificacion)
                            .Set(p => p.ocd_dec_cantidadingreso, item.ocd_dec_cantidadingreso)
                            .Set(p => p.ocd_int_causaraiz, item.ocd_int_causaraiz)
                            .Update();
                    }
                    // Affected row counts are not checked, so true means no exception occurred,
                    // not that rows were found.
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception e)
                {
                    var serializelista = Newtonsoft.Json.JsonConvert.SerializeObject(lista);
                    var serializecab = Newtonsoft.Json.JsonConvert.SerializeObject(cab);
                    LogSentryIO(e, "DAOrdencompra.actualizar", $"lista: {serializelista} cab: {serializecab}");
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        /// <summary>
        /// Marks an order header as synchronized, removing it from listarPendientes; it returns
        /// true even when the id matches no row.
        /// </summary>
        public static bool sincronizar(int id)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // The row count in rows is not used in the result.
                    var rows = db.tbl_ordencompra.Where(p => p.oco_int_id.Equals(id))
                        .Set(p => p.nsincronizado, 1)
                        .Update();
                    return true;
                }
                catch (Exception e)
                {
                    LogSentryIO(e, "DAOrdencompra.sincronizar", $"id: {id}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Marks one detail line as synchronized, removing it from listarPendientesCheck; it runs
        /// outside any transaction and returns true even when the id matches nothing.
        /// </summary>
        public static bool sincronizarcheck(int iddetalle)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    var rows = db.tbl_ordencompra_detalle.Where(p => p.ocd_int_detalle.Equals(iddetalle))
                        .Set(p => p.nsincronizado, 1)
                        .Update();
                    return true;
                }
                catch (Exception e)
                {
                    LogSentryIO(e, "DAOrdencompra.sincronizarcheck", $"iddetalle:  {iddetalle}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Search used by order lookups: a positive idoco returns that order alone and ignores
        /// every other filter; otherwise all text filters are combined.
        /// </summary>
        public static List<tbl_ordencompra> obtener(int idoco, string estado, string numero, string desde, string hasta, string proveedor, string local)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    if (idoco > 0)
                    {
                        var lista = (from x in db.tbl_ordencompra
                                     where x.oco_int_id.Equals(idoco)
                                     select x).ToList();
                        return lista;
                    }
                    else
                    {
                        // An empty or null estado becomes 0, but the state test below is skipped
                        // only when estado is exactly "".
                        int estadoInt = string.IsNullOrEmpty(estado) ? 0 : int.Parse(estado);
                        var lista = (from x in db.tbl_ordencompra
                                     where (x.oco_vch_serie + "-" + x.oco_vch_numero).Contains(numero) &&
                                    (x.oco_int_estado.Equals(estadoInt) || estado.Equals("")) &&
                                     x.oco_dat_fecha >= DateTime.Parse(desde) &&
                                     x.oco_dat_fecha <= DateTime.Parse(hasta)
                                     select x);
                        // The query stays unexecuted while optional filters are appended, so the
                        // provider and local conditions run in the same database query.
                        if (!string.IsNullOrEmpty(proveedor))
                        {
                            // A non-numeric proveedor or local throws a FormatException, which is
                            // caught, logged, and returns null.
                            int proveedorInt = int.Parse(proveedor);
                            lista = lista.Where(x => x.oco_int_proveedor.Equals(proveedorInt));
                        }
                        if (!string.IsNullOrEmpty(local))
                        {
                            int localInt = int.Parse(local);
                            lista = lista.Where(x => x.oco_int_localdestino.Equals(localInt));
                        }
                        // The query must run here, inside the using block, before the connection
                        // is disposed.
                        return lista.ToList();
                    }

                }
            }
            catch (Exception e)
            {
                LogSentryIO(e, "DAOrdencompra.obtener", $"idoco: {idoco}, estado: {estado}, numero: {numero}, desde: {desde}, hasta: {hasta}, proveedor: {proveedor}, local: {local}");
                return null;
            }
        }

        /// <summary>
        /// Returns an order's lines with the supply name and units; the inner join drops any line
        /// whose insumo has no matching tbinsumo row.
        /// </summary>
        public static List<BEOrdenCompraDetalle> ListarDetalleCompra(int idoco)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    var lista = (from detalle in db.tbl_ordencompra_detalle
                                 join insumo in db.tbinsumo on detalle.ocd_int_insumo equals insumo.idinsumo
                                 where detalle.oco_int_id.Equals(idoco)
                                 select new BEOrdenCompraDetalle
                                 {
                                     oco_int_id = detalle.oco_int_id,
                                     ocd_int_detalle = detalle.ocd_int_detalle,
                                     ocd_int_insumo = detalle.ocd_int_insumo,
                                     insumo = insumo.cnombreinsumo,
                                     udespacho = insumo.cunidaddespacho,
                                     umedida = insumo.cunidadinventario,
                                     unidadcompra = (insumo.nunidadcompra == 0) ? 1 : insumo.nunidadcompra,
                                     ocd_dec_cantidadpedido = detalle.ocd_dec_cantidadpedido
                                 }).ToList();
                    return lista.ToList();
                }
            }
            catch (Exception e)
            {
                LogSentryIO(e, "DAOrdencompra.ListarDetalleCompra", $"idoco: {idoco}");
                return null;
            }
        }
    }
}
