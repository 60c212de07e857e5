/*
 * Reads and writes inventory sheets (tbl_tallevo_inventario) and their detail lines in the
 * database behind the "cnx_dorsaren" connection, with a new data context for each call. obtener
 * finds one sheet by local, previous id and number. registrar inserts a new sheet with its lines
 * in one transaction, and actualizar adds or changes lines of an existing sheet in one
 * transaction. listarPendientesCheck returns the reviewed, unsynchronized lines of a local, and
 * sincronizarcheck then marks one line as synchronized. Errors are logged through
 * Helper.LogSentryIO and come back as null or false rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DataModelsMast;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;
using LinqToDB;

namespace WCF_Ixdato.DA
{
    public static class DAInventario
    {
        public static tbl_tallevo_inventario obtener(int idlocal, int idanterior, string numero)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // SingleOrDefault gives null when no sheet matches but throws when several
                    // match; that exception also ends in null below.
                    return db.tbl_tallevo_inventario.Where(x => x.inv_int_local.Equals(idlocal) && x.idanterior.Equals(idanterior) &&
                            x.inv_vch_numero.Equals(numero)).SingleOrDefault();
                }
            }
            catch(Exception ex)
            {
                Helper.LogSentryIO(ex, "DAInventario.obtener", String.Format("idlocal: {0}, idanterior: {1}, numero: {2}",
                        idlocal, idanterior, numero));
                // Callers therefore get null for a missing sheet, for duplicate matches and for a
                // database error alike.
                return null;
            }
        }

        public static bool registrar(tbl_tallevo_inventario cabecera, List<tbl_tallevo_inventario_detalle> detalle)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.BeginTransaction();
                    // InsertWithIdentity returns the generated key as an object, so it goes
                    // through its string form to become an int; a key outside int range throws and
                    // the whole insert is rolled back.
                    int id = int.Parse(db.InsertWithIdentity(cabecera).ToString());
                    // Every line is tied to the new header id before its insert; an empty list
                    // still commits a header with no lines.
                    foreach (var item in detalle)
                    {
                        item.inv_int_id = id;
                        db.Insert(item);
                    }
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    String jsonCabecera = JsonConvert.SerializeObject(cabecera);
                    String jsonDetalle = JsonConvert.SerializeObject(detalle);
                    Helper.LogSentryIO(ex, "DAInventario.registrar", "cabecera: " + jsonCabecera + ", detalle: " + jsonDetalle);
                    // Rolling back discards the header as well as any lines already inserted, so a
                    // partial sheet is never left behind.
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        public static bool actualizar(tbl_tallevo_inventario cabecera, List<tbl_tallevo_inventario_detalle> detalle)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.BeginTransaction();
                    // Only lines in detalle are touched; lines already on the sheet but absent
                    // from the list are neither deleted nor changed.
                    foreach (var item in detalle)
                    {
                        // Only unreviewed lines (ivd_int_revisado 0) of this sheet for the same
                        // item are matched, whatever their quantity; only an item the sheet does
                        // not hold yet falls to the insert branch.
                        var encontro = db.tbl_tallevo_inventario_detalle.Where(p => p.ivd_int_revisado.Equals(0) && p.ivd_int_item.Equals(item.ivd_int_item) && p.inv_int_id.Equals(cabecera.inv_int_id)).FirstOrDefault();
                        if (encontro == null)
                        {
                            // The new line takes its sheet id from cabecera, so
                            // cabecera.inv_int_id must already hold the id of a stored sheet.
                            item.inv_int_id = cabecera.inv_int_id;
                            db.Insert(item);
                        }
                        else
                        {
                            // This reruns the lookup filter and adds a quantity test, so every
                            // unreviewed line of that item on the sheet is rewritten, not just the
                            // one found, and lines already at the new quantity are skipped.
                            // Example: unreviewed lines for item 5 with quantities 3 and 7 and a
                            // new quantity of 7 leave only the first changed, to 7.
                            db.tbl_tallevo_inventario_detalle.Where(p => p.ivd_int_revisado.Equals(0) && p.ivd_int_item.Equals(item.ivd_int_item) && p.inv_int_id.Equals(cabecera.inv_int_id) && !p.ivd_dec_cantidad.Equals(item.ivd_dec_cantidad))
                               .Set(p => p.ivd_dec_cantidad, item.ivd_dec_cantidad).Update();   
                        }
                    }
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    String jsonCabecera = JsonConvert.SerializeObject(cabecera);
                    String jsonDetalle = JsonConvert.SerializeObject(detalle);
                    Helper.LogSentryIO(ex, "DAInventario.actualizar", "cabecera: " + jsonCabecera + ", detalle: " + jsonDetalle);
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        public static List<BEInventarioDetalle> listarPendientesCheck(int idlocal)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Joins each detail line to its sheet and keeps lines that are reviewed
                    // (ivd_int_revisado 1) and not yet synchronized (nsincronizado 0) on sheets of
                    // the given local. The confirmed quantity is cast to a nullable decimal for
                    // the result type.
                    var lista = 
                                (from item in db.tbl_tallevo_inventario
                                 join detalle in db.tbl_tallevo_inventario_detalle
                                        on item.inv_int_id equals detalle.inv_int_id
                                 select new { item, detalle })
                                 .Where(h => h.detalle.nsincronizado.Equals(0) && h.detalle.ivd_int_revisado.Equals(1) && h.detalle.nsincronizado.Equals(0) 
                                        && h.item.inv_int_local.Equals(idlocal))
                                 .Select(h => new BEInventarioDetalle()
                                 {
                                     inv_int_id = h.detalle.inv_int_id,
                                     ivd_int_detalle = h.detalle.ivd_int_detalle,
                                     ivd_int_item = h.detalle.ivd_int_item,
                                     ivd_int_tipoitem = h.detalle.ivd_int_tipoitem,
                                     inv_int_local = h.item.inv_int_local,
                                     ivd_dec_cantidad = h.detalle.ivd_dec_cantidad,
                                     inv_int_turno = h.item.inv_int_turno,
                                     ivd_dat_revisado = h.detalle.ivd_dat_revisado,
                                     ivd_dec_cantidadconfirmada = (decimal?)h.detalle.ivd_dec_cantidadconfirmada,
                                 })
                                 .ToList();
                    // With nothing pending the list is empty; null is returned only on an error.
                    return lista;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAInventario.listarPendientesCheck", String.Format("idlocal: {0}", idlocal));
                return null;
            }
        }

        public static bool sincronizarcheck(int iddetalle)
        {
            using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // A single update with no transaction; it returns true even when no line has
                    // that id, since the affected row count is not checked.
                    db.tbl_tallevo_inventario_detalle.Where(p => p.ivd_int_detalle.Equals(iddetalle))
                                                 .Set(p => p.nsincronizado, 1).Update();
                    return true;
                }
                catch (Exception ex)
                {
                    Helper.LogSentryIO(ex, "DAInventario.sincronizarcheck", String.Format("iddetalle: {0}", iddetalle));
                    return false;
                }
            }
        }
    }
}
