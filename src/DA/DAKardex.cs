/*
 * Builds per-item stock movement lists for one outlet (idlocal) from sales, purchase orders,
 * transfers, inventories, manual movements and transformations, and writes regularisation records.
 * Each query method opens its own Db9bdbe0FexmastDB context on the "cnx_dorsaren" connection and
 * filters one kind of record by outlet and by a date or date window. It maps each row to a
 * BEKardex carrying insumo, ingreso and salida, groups the rows in memory by insumo, sums them and
 * returns the list sorted by insumo. The methods share no state and need no call order. Every
 * query method catches its exceptions, logs them through Helper.LogSentryIO and returns null, so
 * callers must tell null (failure) apart from an empty list (no movements).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Configuration;
using WCF_Ixdato.BE;
using DataModelsMast;
using LinqToDB;
using WCF_Ixdato.Util;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;

namespace WCF_Ixdato.DA
{
    /// <summary>
    /// Stateless static class whose members read the same database through a context created and
    /// disposed inside each call, so every call opens and closes its own connection.
    /// </summary>
    public static class DAKardex
    {
        /// <summary>
        /// Opening balance per item for a date: live stock when the date is today in Peru time,
        /// otherwise the closing balance of the last shift recorded in tbconsumo for that date;
        /// salida is always 0 here.
        /// </summary>
        public static List<BEKardex> saldoinicial(int idlocal, string fecha)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Plain string comparison against today's Peru date formatted "yyyy-MM-dd", so
                    // only that exact text reaches the live stock branch; any other spelling of
                    // the same day falls through to the history query.
                    if (fecha.Equals(DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyy-MM-dd")))
                    {
                        // The current stock quantity of each tbl_stock row for the outlet is
                        // reported as ingreso, so the balance enters the sums the same way as an
                        // incoming movement.
                        var query = from cab in db.tbl_stock where cab.loc_int_id.Equals(idlocal) select new BEKardex { insumo = cab.ins_int_id, ingreso = cab.sto_dec_actual, salida = 0 };
                        // Sorting happens in memory after ToList, so the database returns rows
                        // unordered.
                        return query.ToList().OrderBy(x=>x.insumo).ToList();
                    }
                    // Picks the highest shift number recorded for that outlet on that date, so
                    // only the last shift's closing balances are used below; the date test is an
                    // equality with the parsed value, which is midnight for a date-only string.
                    var turno = (from x in db.tbconsumo where x.his_dat_fecha == DateTime.Parse(fecha) && x.his_int_local.Equals(idlocal) select x.his_int_turno).Max();
                    // Each row of that last shift gives his_dec_saldofinal as ingreso; rows are
                    // not grouped, so an item recorded twice in that shift appears twice in the
                    // result.
                    var query2 = from cab in db.tbconsumo where cab.his_int_local.Equals(idlocal) && cab.his_dat_fecha == DateTime.Parse(fecha) && cab.his_int_turno.Equals(turno) select new BEKardex { insumo = cab.his_int_insumo, ingreso = cab.his_dec_saldofinal, salida = 0 };
                    return query2.ToList().OrderBy(x => x.insumo).ToList();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.saldoinicial", $"idlocal: {idlocal} fecha: {fecha}");
                // Null on any failure, including a malformed date string, since DateTime.Parse
                // inside the query throws.
                return null;
            }
        }
        /// <summary>
        /// Opening balance taken from history only: the closing balance of the last shift on the
        /// most recent recorded day strictly before fecha, regardless of whether fecha is today.
        /// </summary>
        public static List<BEKardex> in_saldoinicial(int idlocal, string fecha)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Steps back one day so that fecha's own records are excluded; the search
                    // below then finds the latest day on or before that one.
                    var ini = DateTime.Parse(fecha); ini = ini.AddDays(-1);
                    // Latest recorded consumption date on or before the day before, for this
                    // outlet; if the previous day has no records this reaches back to the most
                    // recent day that has. The round trip through a formatted string and
                    // DateTime.Parse keeps only the date and drops any time part.
                    var fechaInicioSTR = (from x in db.tbconsumo where x.his_dat_fecha <= ini && x.his_int_local.Equals(idlocal) select x.his_dat_fecha).Max().ToString("yyy-MM-dd");
                    var fechaSaldo = DateTime.Parse(fechaInicioSTR);
                    // Highest shift recorded on that found date, matched by equality, so the later
                    // filter only keeps the last shift's rows.
                    var turno = (from x in db.tbconsumo where x.his_dat_fecha.Equals(fechaSaldo) && x.his_int_local.Equals(idlocal) select x.his_int_turno).Max();
                    // As in saldoinicial, each last-shift row yields its final balance as ingreso
                    // with no grouping.
                    var query2 = from cab in db.tbconsumo where cab.his_int_local.Equals(idlocal) && cab.his_dat_fecha.Equals(fechaSaldo) && cab.his_int_turno.Equals(turno) select new BEKardex { insumo = cab.his_int_insumo, ingreso = cab.his_dec_saldofinal, salida = 0 };
                    return query2.ToList().OrderBy(x=>x.insumo).ToList();
                }                 
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.saldoinicial", $"idlocal: {idlocal} fecha: {fecha}");
                return null;
            }
        }
        /// <summary>
        /// Manual incoming movements for plain items in the inclusive window, summed per item.
        /// </summary>
        public static List<BEKardex> in_movimientos(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Keeps tbcompramenor rows with tipo 1, estado 1 and idtipoitem 0 for the
                    // outlet. The window bounds are the parsed strings, midnight for date-only
                    // input, so both ends are inclusive at that instant. ToList pulls rows into
                    // memory before GroupBy, which keys on insumo alone; First().insumo restores
                    // the key and the sums collapse duplicates, e.g. rows of 2 and 3 for one item
                    // become a single ingreso of 5.
                    var query1 = (from cab in db.tbcompramenor where cab.tipo.Equals(1) && cab.estado.Equals(1) && cab.idtipoitem.Equals(0) && cab.idlocal.Equals(idlocal) && cab.dfecha >= DateTime.Parse(fechaini) && cab.dfecha <= DateTime.Parse(fechafin) select new BEKardex { insumo = cab.idinsumo, ingreso = cab.ncantidad, salida = 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.in_movimientos", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Purchase-order quantities received at the outlet, counted by the order's finish date.
        /// </summary>
        public static List<BEKardex> in_ordencompra(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Joins detail to header on oco_int_id and keeps headers in state 2 or 3 whose
                    // destination is the outlet and whose oco_dat_fechafin falls in the window;
                    // each detail row contributes ocd_dec_cantidadingreso as ingreso before the
                    // per-item grouping.
                    var query1 = db.tbl_ordencompra_detalle.Join(db.tbl_ordencompra, det => det.oco_int_id, cab => cab.oco_int_id, (det, cab) => new { det, cab }).Where(h => (h.cab.oco_int_estado.Equals(2) || h.cab.oco_int_estado.Equals(3)) && h.cab.oco_dat_fechafin >= DateTime.Parse(fechaini) && h.cab.oco_dat_fechafin <= DateTime.Parse(fechafin) && h.cab.oco_int_localdestino.Equals(idlocal)).Select(h => new BEKardex { insumo = h.det.ocd_int_insumo, ingreso = h.det.ocd_dec_cantidadingreso, salida = 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.in_ordencompra", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Transfers received at the outlet, counted by the transfer's finish date.
        /// </summary>
        public static List<BEKardex> in_transferencia(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Keeps transfer headers in state 3 or 4 with the outlet as destination and
                    // trf_dat_fechafin in the window; each detail row adds trd_dec_cantidadingreso
                    // to ingreso. This differs from out_transferencia, which uses the header's
                    // trf_dat_fecha and any state from 2 upward, so one transfer can be counted
                    // out and in on different days.
                    var query1 = db.tbl_transferencia_detalle.Join(db.tbl_transferencia, det => det.trf_int_id, cab => cab.trf_int_id, (det, cab) => new { det, cab }).Where(h => (h.cab.trf_int_estado.Equals(4) || h.cab.trf_int_estado.Equals(3)) && h.cab.trf_dat_fechafin >= DateTime.Parse(fechaini) && h.cab.trf_dat_fechafin <= DateTime.Parse(fechafin) && h.cab.trf_int_localdestino.Equals(idlocal)).Select(h => new BEKardex { insumo = h.det.trd_int_insumo, ingreso = h.det.trd_dec_cantidadingreso, salida = 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.in_transferencia", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Mirror of in_movimientos for outgoing manual movements.
        /// </summary>
        public static List<BEKardex> out_movimientos(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Same filters as in_movimientos except tipo 0, and the quantity goes to
                    // salida with ingreso 0.
                    var query1 = (from cab in db.tbcompramenor where cab.tipo.Equals(0) && cab.estado.Equals(1) && cab.idtipoitem.Equals(0) && cab.idlocal.Equals(idlocal) && cab.dfecha >= DateTime.Parse(fechaini) && cab.dfecha <= DateTime.Parse(fechafin) select new BEKardex { insumo = cab.idinsumo, ingreso = 0, salida = cab.ncantidad }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.out_movimientos", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Sales of one day as outgoing quantities per item.
        /// </summary>
        public static List<BEKardex> out_ventas(int idlocal, string fecha)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Takes every tbconsumo row for the outlet on that exact date with a non-zero
                    // his_dec_venta, across all shifts, and sums the sales per item into salida.
                    var query1 = db.tbconsumo.Where(cab => !cab.his_dec_venta.Equals(0) && cab.his_int_local.Equals(idlocal) && cab.his_dat_fecha == DateTime.Parse(fecha)).Select(cab => new BEKardex { insumo = cab.his_int_insumo, ingreso = 0, salida = cab.his_dec_venta }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.out_ventas", $"idlocal: {idlocal} fecha: {fecha}");
                return null;
            }
        }
        /// <summary>
        /// Inventory count corrections for plain items reviewed in the window, split by sign.
        /// </summary>
        public static List<BEKardex> check_inventarios(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Keeps detail rows with ivd_int_revisado 1 and ivd_int_tipoitem 0 reviewed in
                    // the window, for inventories of the outlet. The difference confirmed minus
                    // counted goes to ingreso when positive and to salida as its absolute value
                    // when negative, e.g. counted 10 and confirmed 7 gives -3, so salida 3; an
                    // equal pair adds 0 to both.
                    var query1 = db.tbl_tallevo_inventario_detalle.Join(db.tbl_tallevo_inventario, det => det.inv_int_id, cab => cab.inv_int_id, (det, cab) => new { det, cab }).Where(h => h.det.ivd_int_revisado.Equals(1) && h.det.ivd_int_tipoitem.Equals(0) && h.det.ivd_dat_revisado >= DateTime.Parse(fechaini) && h.det.ivd_dat_revisado <= DateTime.Parse(fechafin) && h.cab.inv_int_local.Equals(idlocal)).Select(h => new BEKardex { insumo = h.det.ivd_int_item, ingreso = (h.det.ivd_dec_cantidadconfirmada - h.det.ivd_dec_cantidad) > 0 ? (h.det.ivd_dec_cantidadconfirmada - h.det.ivd_dec_cantidad) : 0, salida = (h.det.ivd_dec_cantidadconfirmada - h.det.ivd_dec_cantidad) < 0 ? ((h.det.ivd_dec_cantidadconfirmada - h.det.ivd_dec_cantidad) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_inventarios", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Quantities recorded by inventories of the outlet created exactly at the parsed moment,
        /// summed per item.
        /// </summary>
        public static List<BEKardex> foto_inventarios(int idlocal, string fechaini)
        {
            try
            {
                var fechaInicio = DateTime.Parse(fechaini);
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Only cantidad_saldo is filled; ingreso and salida keep their defaults. There
                    // is no item-type or review filter here, and the creation time must equal the
                    // parsed value exactly, so a header stored with a time of day other than
                    // midnight does not match a date-only string.
                    var query = db.tbl_tallevo_inventario_detalle.Join(db.tbl_tallevo_inventario, det => det.inv_int_id, cab => cab.inv_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.inv_dat_creacion == fechaInicio && h.cab.inv_int_local.Equals(idlocal)).Select(x => new BEKardex { insumo = x.det.ivd_int_item, cantidad_saldo = x.det.ivd_dec_cantidad }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, cantidad_saldo = detalle.Sum(c => c.cantidad_saldo) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.foto_inventarios", $"idlocal: {idlocal} fechaini: {fechaini}");
                return null;
            }
        }
        /// <summary>
        /// Reviewed transfer lines sent from the outlet where the confirmed received quantity
        /// differs from what was produced.
        /// </summary>
        public static List<BEKardex> check_transferenciasOrigen(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // The difference produced minus confirmed goes to ingreso when positive, e.g.
                    // 10 sent and 8 confirmed gives ingreso 2 back at the origin; a negative
                    // difference becomes salida, e.g. 10 sent and 12 confirmed gives salida 2.
                    // Lines with equal quantities are dropped by the filter.
                    var query1 = db.tbl_transferencia_detalle.Join(db.tbl_transferencia, det => det.trf_int_id, cab => cab.trf_int_id, (det, cab) => new { det, cab }).Where(h => h.det.trd_int_revisado.Equals(1) && h.det.trd_dat_revisado >= DateTime.Parse(fechaini) && h.det.trd_dat_revisado <= DateTime.Parse(fechafin) && h.cab.trf_int_localorigen.Equals(idlocal) && !h.det.trd_dec_cantidadproduccion.Equals(h.det.trd_dec_confirmaingreso)).Select(h => new BEKardex { insumo = h.det.trd_int_insumo, ingreso = (h.det.trd_dec_cantidadproduccion - h.det.trd_dec_confirmaingreso.Value) > 0 ? (h.det.trd_dec_cantidadproduccion - h.det.trd_dec_confirmaingreso.Value) : 0, salida = (h.det.trd_dec_cantidadproduccion - h.det.trd_dec_confirmaingreso.Value) < 0 ? ((h.det.trd_dec_cantidadproduccion - h.det.trd_dec_confirmaingreso.Value) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_transferenciasOrigen", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Reviewed transfer lines received at the outlet whose confirmed quantity differs from the
        /// booked incoming quantity.
        /// </summary>
        public static List<BEKardex> check_transferenciasDestino(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Difference confirmed minus booked: booked 8 and confirmed 10 gives ingreso
                    // 2, booked 10 and confirmed 7 gives salida 3.
                    var query1 = db.tbl_transferencia_detalle.Join(db.tbl_transferencia, det => det.trf_int_id, cab => cab.trf_int_id, (det, cab) => new { det, cab }).Where(h => h.det.trd_int_revisado.Equals(1) && h.det.trd_dat_revisado >= DateTime.Parse(fechaini) && h.det.trd_dat_revisado <= DateTime.Parse(fechafin) && h.cab.trf_int_localdestino.Equals(idlocal) && !h.det.trd_dec_confirmaingreso.Equals(h.det.trd_dec_cantidadingreso)).Select(h => new BEKardex { insumo = h.det.trd_int_insumo, ingreso = (h.det.trd_dec_confirmaingreso.Value - h.det.trd_dec_cantidadingreso) > 0 ? (h.det.trd_dec_confirmaingreso.Value - h.det.trd_dec_cantidadingreso) : 0, salida = (h.det.trd_dec_confirmaingreso.Value - h.det.trd_dec_cantidadingreso) < 0 ? ((h.det.trd_dec_confirmaingreso.Value - h.det.trd_dec_cantidadingreso) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_transferenciasDestino", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Same correction as check_transferenciasDestino, applied to reviewed purchase-order lines
        /// delivered to the outlet.
        /// </summary>
        public static List<BEKardex> check_ordencompra(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Filters on the line's review flag and review date, not the order's state or
                    // finish date, and splits confirmed minus booked by sign into ingreso or
                    // salida.
                    var query1 = db.tbl_ordencompra_detalle.Join(db.tbl_ordencompra, det => det.oco_int_id, cab => cab.oco_int_id, (det, cab) => new { det, cab }).Where(h => h.det.ocd_int_revisado.Equals(1) && h.det.ocd_dat_revisado >= DateTime.Parse(fechaini) && h.det.ocd_dat_revisado <= DateTime.Parse(fechafin) && h.cab.oco_int_localdestino.Equals(idlocal) && !h.det.ocd_dec_confirmaingreso.Equals(h.det.ocd_dec_cantidadingreso)).Select(h => new BEKardex { insumo = h.det.ocd_int_insumo, ingreso = (h.det.ocd_dec_confirmaingreso.Value - h.det.ocd_dec_cantidadingreso) > 0 ? (h.det.ocd_dec_confirmaingreso.Value - h.det.ocd_dec_cantidadingreso) : 0, salida = (h.det.ocd_dec_confirmaingreso.Value - h.det.ocd_dec_cantidadingreso) < 0 ? ((h.det.ocd_dec_confirmaingreso.Value - h.det.ocd_dec_cantidadingreso) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_ordencompra", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Transfers leaving the outlet, counted by the header's trf_dat_fecha.
        /// </summary>
        public static List<BEKardex> out_transferencia(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Keeps headers with state 2 or higher, the outlet as origin and
                    // trf_int_especial 0; each line's trd_dec_cantidadproduccion becomes salida.
                    var query1 = db.tbl_transferencia_detalle.Join(db.tbl_transferencia, det => det.trf_int_id, cab => cab.trf_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.trf_int_estado >= 2 && h.cab.trf_dat_fecha >= DateTime.Parse(fechaini) && h.cab.trf_dat_fecha <= DateTime.Parse(fechafin) && h.cab.trf_int_localorigen.Equals(idlocal)
                    && h.cab.trf_int_especial.Equals(0)
                    ).Select(h => new BEKardex { insumo = h.det.trd_int_insumo, ingreso = 0, salida = h.det.trd_dec_cantidadproduccion }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.out_transferencia", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Transformed items finished in the window come in. tbl_transformacion has no local column (only outlet 8
        /// transforms), so idlocal only goes to the log; the same holds for the next four methods.
        /// </summary>
        public static List<BEKardex> in_transformacionFrutas(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Filters on tra_dat_finalizacion alone; each detail row adds its transformed
                    // quantity to ingreso under the transformed item.
                    var query1 = db.tbl_transformacion_detalle.Join(db.tbl_transformacion, det => det.tra_int_id, cab => cab.tra_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.tra_dat_finalizacion >= DateTime.Parse(fechaini) && h.cab.tra_dat_finalizacion <= DateTime.Parse(fechafin)).Select(h => new BEKardex { insumo = h.det.tra_int_insumotransformado, ingreso = h.det.tra_dec_cantidadtransformada, salida = 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.in_transformacionFrutas", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Items taken for transformations finished in the window go out.
        /// </summary>
        public static List<BEKardex> out_transformacionFrutas(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Rows of tbl_transformacion_pedido give the requested item and quantity as
                    // salida, for transformations finished in the window.
                    var query1 = db.tbl_transformacion_pedido.Join(db.tbl_transformacion, det => det.tra_int_id, cab => cab.tra_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.tra_dat_finalizacion >= DateTime.Parse(fechaini) && h.cab.tra_dat_finalizacion <= DateTime.Parse(fechafin)).Select(h => new BEKardex { insumo = h.det.tra_int_insumopedido, ingreso = 0, salida = h.det.tra_dec_cantidadpedido }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.out_transformacionFrutas", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Other items produced by transformations finished in the window come in.
        /// </summary>
        public static List<BEKardex> in_transformacionOtros(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Rows of tbl_transformacion_costo add tra_dec_cantidadutilizada to ingreso
                    // under tra_int_insumotransformado.
                    var query1 = db.tbl_transformacion_costo.Join(db.tbl_transformacion, det => det.tra_int_id, cab => cab.tra_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.tra_dat_finalizacion >= DateTime.Parse(fechaini) && h.cab.tra_dat_finalizacion <= DateTime.Parse(fechafin)).Select(h => new BEKardex { insumo = h.det.tra_int_insumotransformado, ingreso = h.det.tra_dec_cantidadutilizada, salida = 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.in_transformacionOtros", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Confirmed in the window: the real quantity less the transformed one, split like check_ordencompra.
        /// </summary>
        public static List<BEKardex> check_transformacion(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Uses tra_dat_confirmacion, not the finish date. Real minus transformed:
                    // transformed 10 and real 12 gives ingreso 2, real 9 gives salida 1. Rows with
                    // equal quantities are not filtered out and only add zeros.
                    var query1 = db.tbl_transformacion_detalle.Join(db.tbl_transformacion, det => det.tra_int_id, cab => cab.tra_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.tra_dat_confirmacion >= DateTime.Parse(fechaini) && h.cab.tra_dat_confirmacion <= DateTime.Parse(fechafin)).Select(h => new BEKardex { insumo = h.det.tra_int_insumotransformado, ingreso = (h.det.tra_dec_cantidadreal - h.det.tra_dec_cantidadtransformada) > 0 ? (h.det.tra_dec_cantidadreal - h.det.tra_dec_cantidadtransformada) : 0, salida = (h.det.tra_dec_cantidadreal - h.det.tra_dec_cantidadtransformada) < 0 ? ((h.det.tra_dec_cantidadreal - h.det.tra_dec_cantidadtransformada) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_transformacion", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Confirmed in the window: what was taken less what was finally used comes back in.
        /// </summary>
        public static List<BEKardex> check_transformacionPedidos(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Requested minus final: requested 5 and final 3 gives ingreso 2, final 6
                    // gives salida 1.
                    var query1 = db.tbl_transformacion_pedido.Join(db.tbl_transformacion, det => det.tra_int_id, cab => cab.tra_int_id, (det, cab) => new { det, cab }).Where(h => h.cab.tra_dat_confirmacion >= DateTime.Parse(fechaini) && h.cab.tra_dat_confirmacion <= DateTime.Parse(fechafin)).Select(h => new BEKardex { insumo = h.det.tra_int_insumopedido, ingreso = (h.det.tra_dec_cantidadpedido - h.det.tra_dec_cantidadfinal) > 0 ? (h.det.tra_dec_cantidadpedido - h.det.tra_dec_cantidadfinal) : 0, salida = (h.det.tra_dec_cantidadpedido - h.det.tra_dec_cantidadfinal) < 0 ? ((h.det.tra_dec_cantidadpedido - h.det.tra_dec_cantidadfinal) * -1) : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_transformacionPedidos", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Adjustments booked on transformed items (idtipoitem 1): tipo 1 comes in, tipo 0 goes out.
        /// </summary>
        public static List<BEKardex> check_transformacionAjustes(int idlocal, string fechaini, string fechafin)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Unlike the transformation queries above, this one filters by idlocal. Rows
                    // with a tipo other than 0 or 1 pass the filter but add 0 to both sums.
                    var query1 = (from cab in db.tbcompramenor where cab.estado.Equals(1) && cab.idtipoitem.Equals(1) && cab.idlocal.Equals(idlocal) && cab.dfecha >= DateTime.Parse(fechaini) && cab.dfecha <= DateTime.Parse(fechafin) select new BEKardex { insumo = cab.idinsumo, ingreso = cab.tipo.Equals(1) ? cab.ncantidad : 0, salida = cab.tipo.Equals(0) ? cab.ncantidad : 0 }).ToList().GroupBy(x => new { x.insumo }).Select(detalle => new BEKardex() { insumo = detalle.First().insumo, ingreso = detalle.Sum(c => c.ingreso), salida = detalle.Sum(c => c.salida) }).ToList().OrderBy(x => x.insumo).ToList();
                    return query1;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAKardex.check_transformacionAjustes", $"idlocal: {idlocal} fechaini: {fechaini} fechafin: {fechafin}");
                return null;
            }
        }
        /// <summary>
        /// Inserts a tbcompramenor record after assigning its ids, mutating the caller's object;
        /// returns false and logs the serialized item when anything fails.
        /// </summary>
        public static bool regularizar(tbcompramenor item)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Next id is the outlet's highest idcompramenor plus one; the nullable cast
                    // makes Max return null on an outlet with no rows, so the first record gets 1.
                    var record = (from x in db.tbcompramenor where x.idlocal.Equals(item.idlocal) select (int?)x.idcompramenor).Max() ?? 0;
                    var recordManual = 0;
                    // For outlet 8 idmanual stays 0; for any other outlet it is set to that
                    // outlet's current highest idmanual, not that value plus one.
                    if (item.idlocal != 8)
                    {
                        recordManual = (from x in db.tbcompramenor where x.idlocal.Equals(item.idlocal) select (int?)x.idmanual).Max() ?? 0;
                    }
                    // Both ids are written into the caller's object before the insert, so they
                    // remain set even if the insert then fails.
                    item.idcompramenor = record + 1; item.idmanual = recordManual;
                    db.Insert(item);
                    return true;
                }
                catch (Exception ex)
                {
                    // Serializes the item as it stands at failure, including any ids already
                    // assigned above, so the log shows what was sent.
                    var cstDebug = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DAKardex.check_transformacionAjustes", $"item: " + cstDebug);
                    return false;
                }
            }
        }
        /// <summary>
        /// Runs the given SQL text as a single non-query on the "cnx_dorsaren" connection string
        /// through the MySQL client, outside any LinqToDB context.
        /// </summary>
        public static bool regularizar(string sql)
        {
            using MySqlConnection cnx = new MySqlConnection();
            // Reads the same named connection string the query methods use, straight from the
            // configuration file.
            cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ToString();
            cnx.Open();
            MySqlCommand comando = new MySqlCommand(sql, cnx);
            // No try block here, unlike the other methods, so a failure to connect or execute
            // propagates to the caller; true is only returned after the command completes, and the
            // using declaration disposes the connection when the method exits.
            comando.ExecuteNonQuery();
            cnx.Close();
            return true;
        }
    }
}
