/*
 * Reads rows from the item table (tbinsumo) and the recipe table (tbrecetario) and keeps, for each
 * row, a flag per index 0–7 and 9 in a companion table (tbinsumosync, tbrecetariosync). The list
 * methods return the rows whose flag for the requested index is still 0. The matching mark methods
 * set that flag to 1 for one id, so a row that was listed and then marked drops out of later lists
 * for that index only. Each method opens and disposes its own connection, so the database is the
 * only state shared between calls. Errors are logged through Helper.LogSentryIO and returned as
 * null or false, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModelsMast;
using LinqToDB;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    /// <summary>
    /// Stateless: every method builds its own Db9bdbe0FexmastDB from the "cnx_dorsaren" connection
    /// name, so calls do not depend on each other except through the rows they read and write.
    /// </summary>
    public static class DAInsumo
    {
        /// <summary>
        /// Returns the entity row itself (tbinsumo), not a BEInsumo, or null. Null covers three
        /// cases that callers cannot tell apart: no row with that id, more than one row with it
        /// (SingleOrDefault throws, and the catch turns that into null), or any database error.
        /// </summary>
        public static tbinsumo obtener(int idinsumo)
        {
            try
            {
                // The using sits inside the try, so an exception thrown while creating or
                // disposing the connection object is also caught and logged here.
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // SingleOrDefault runs the query at once, so the result is fully read before
                    // the using block disposes the connection.
                    tbinsumo response = db.tbinsumo.Where(x => x.idinsumo.Equals(idinsumo)).SingleOrDefault();
                    return response;
                }
            }
            catch (Exception ex)
            {
                // The method label and the id are passed along with the exception so a logged
                // failure can be traced back to the call that caused it.
                Helper.LogSentryIO(ex, "DAInsumo.obtener", $"idinsumo: {idinsumo}");
                return null;
            }
        }

        /// <summary>
        /// Returns the items whose tbinsumosync flag for the column chosen by idlocal is 0, mapped
        /// to BEInsumo. Only 0–7 and 9 are handled. Any other value, 8 included, falls through the
        /// switch and returns null, as does any exception. A supported index with nothing pending
        /// gives an empty list, not null.
        /// </summary>
        public static List<BEInsumo> listar(int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Every case runs the same query and differs only in which localN column is
                    // tested, because the column is fixed in each lambda rather than chosen at run
                    // time. Adding an index means adding a case here and in sincronizar.
                    switch (idlocal)
                    {
                        case 0:
                            // Inner join on idinsumo: an item with no tbinsumosync row never
                            // appears, and an item with several sync rows that pass the filter
                            // appears once for each of them.
                            var imdata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local0.Equals(0));

                            // ToList runs the query inside the using block. Returning the query
                            // unexecuted would leave it tied to a connection that is already
                            // disposed. Ten columns are copied from the item row. Nothing from the
                            // sync row is returned, so the flags themselves are not visible to the
                            // caller.
                            return imdata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        // Same query as case 0, but it tests local1. For example, listar(1)
                        // returns the item rows whose sync row has local1 = 0, whatever their
                        // local0 value is.
                        case 1:
                            var bodata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local1.Equals(0));
                            return bodata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 2:
                            var todata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local2.Equals(0));
                            return todata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 3:
                            var tbdata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local3.Equals(0));
                            return tbdata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 4:
                            var pbdata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local4.Equals(0));
                            return pbdata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 5:
                            var mtdata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local5.Equals(0));
                            return mtdata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 6:
                            var brdata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local6.Equals(0));
                            return brdata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        case 7:
                            var atodata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local7.Equals(0));
                            return atodata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                        // Index 9 has a case of its own, while 8 has none, so listar(8) reaches
                        // the return null below without touching the table.
                        case 9:
                            var modata = db.tbinsumo
                                                    .Join(db.tbinsumosync, item => item.idinsumo, detalle => detalle.idinsumo, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local9.Equals(0));
                            return modata.Select(x => new BEInsumo
                            {
                                idinsumo = x.item.idinsumo,
                                cnombreinsumo = x.item.cnombreinsumo,
                                cunidadinventario = x.item.cunidadinventario,
                                cunidaddespacho = x.item.cunidaddespacho,
                                lestado = x.item.lestado,
                                idcategoriainsumo = x.item.idcategoriainsumo,
                                stock = x.item.stock,
                                listadestino = x.item.listadestino,
                                stocksistema = x.item.stocksistema,
                                movimiento = x.item.movimiento,
                            }).ToList();
                    }
                    // Reached only for an idlocal with no case. The null looks the same as the one
                    // returned on an exception, so callers cannot tell a bad index from a failed
                    // query.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The failing idlocal is logged so the column that was queried can be identified.
                Helper.LogSentryIO(ex, "DAInsumo.listar", $"idlocal: {idlocal}");
                return null;
            }
        }

        /// <summary>
        /// Marks item id as done for the column chosen by local by setting it to 1 in tbinsumosync.
        /// Example: after listar(3) returns item 42, sincronizar(42, 3) sets local3 = 1, so
        /// listar(3) no longer returns 42, while listar(5) still does if its local5 is 0. It
        /// returns false for an index with no case (8 or outside 0–9) and on a caught exception.
        /// </summary>
        public static bool sincronizar(int id, int local)
        {
            // Unlike obtener and listar, the using is outside the try here, so an exception from
            // creating or disposing the connection object is not caught or logged by this method
            // and reaches the caller.
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // The index values match those in listar, 0–7 and 9, so any id returned by
                    // listar(n) can be marked with the same n.
                    switch (local)
                    {
                        case 0:
                            // The flag is set to 1 outright rather than incremented. Calling this
                            // twice for the same item leaves the flag at 1.
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local0, 1).Update();
                            // The row count returned by Update is not checked. True means the
                            // statement ran without throwing, including when no tbinsumosync row
                            // has that idinsumo.
                            return true;
                        case 1:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local1, 1).Update();
                            return true;
                        case 2:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local2, 1).Update();
                            return true;
                        case 3:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local3, 1).Update();
                            return true;
                        case 4:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local4, 1).Update();
                            return true;
                        case 5:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local5, 1).Update();
                            return true;
                        case 6:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local6, 1).Update();
                            return true;
                        case 7:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local7, 1).Update();
                            return true;
                        case 9:
                            db.tbinsumosync.Where(p => p.idinsumo.Equals(id)).Set(p => p.local9, 1).Update();
                            return true;
                    }
                    // Reached only when local has no case, so no update is attempted.
                    return false;
                }
                catch (Exception ex)
                {
                    // Both the id and the index are logged, because either one can explain which
                    // row or column the failed update was aimed at.
                    Helper.LogSentryIO(ex, "DAInsumo.sincronizar", $"id: {id} local: {local}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Recipe version of listar: it returns the tbrecetario rows whose tbrecetariosync flag for
        /// the column chosen by idlocal is 0, mapped to BERecetario. It handles the same indices,
        /// 0–7 and 9, and returns null for any other index or on an exception. It returns an empty
        /// list when nothing is pending.
        /// </summary>
        public static List<BERecetario> listarRecetario(int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // As in listar, each case hard-codes one localN column. This switch and the
                    // one in sincronizaRecetario must list the same indices, or ids listed for an
                    // index could not be marked for it.
                    switch (idlocal)
                    {
                        case 0:
                            // Inner join on idrecetario: recipe rows with no sync row are left
                            // out, and a recipe with several matching sync rows is repeated.
                            var dataim = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local0.Equals(0));
                            // Five columns are copied from the recipe row, among them idinsumo,
                            // which links the recipe line to an item. ToList runs the query before
                            // the connection is disposed.
                            return dataim.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 1:
                            var databo = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local1.Equals(0));
                            return databo.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 2:
                            var datato = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local2.Equals(0));
                            return datato.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 3:
                            var datatb = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local3.Equals(0));
                            return datatb.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 4:
                            var datapb = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local4.Equals(0));
                            return datapb.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 5:
                            var datamt = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local5.Equals(0));
                            return datamt.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 6:
                            var databr = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local6.Equals(0));
                            return databr.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        case 7:
                            var dataato = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local7.Equals(0));
                            return dataato.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                        // Index 9 again has a case of its own and 8 has none, matching listar.
                        case 9:
                            var datamo = db.tbrecetario
                                                    .Join(db.tbrecetariosync, item => item.idrecetario, detalle => detalle.idrecetario, (item, detalle) => new { item, detalle })
                                                    .Where(h => h.detalle.local9.Equals(0));
                            return datamo.Select(x => new BERecetario
                            {
                                idrecetario = x.item.idrecetario,
                                idpresentacionproducto = x.item.idpresentacionproducto,
                                idinsumo = x.item.idinsumo,
                                nporciones = x.item.nporciones,
                                nestado = x.item.nestado,
                            }).ToList();
                    }
                    // Reached only for an idlocal with no case. Callers see the same null as for a
                    // caught exception.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAInsumo.listarRecetario", $"idlocal: {idlocal}");
                return null;
            }
        }

        /// <summary>
        /// Recipe version of sincronizar: it sets the chosen localN column of tbrecetariosync to 1
        /// for the recipe id, so that row leaves the results of listarRecetario for that index.
        /// Repeating the call leaves the flag at 1. It returns false for an unsupported index or on
        /// a caught exception.
        /// </summary>
        public static bool sincronizaRecetario(int id, int local)
        {
            // The using is outside the try, so failures while creating or disposing the connection
            // object reach the caller instead of becoming false.
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    switch (local)
                    {
                        case 0:
                            // Every row in tbrecetariosync with this idrecetario is updated, and
                            // true is returned whether zero, one or several rows changed.
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local0, 1).Update();
                            return true;
                        case 1:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local1, 1).Update();
                            return true;
                        case 2:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local2, 1).Update();
                            return true;
                        case 3:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local3, 1).Update();
                            return true;
                        case 4:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local4, 1).Update();
                            return true;
                        case 5:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local5, 1).Update();
                            return true;
                        case 6:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local6, 1).Update();
                            return true;
                        case 7:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local7, 1).Update();
                            return true;
                        // Index 9 is handled; index 8 falls through to the false below.
                        case 9:
                            db.tbrecetariosync.Where(p => p.idrecetario.Equals(id)).Set(p => p.local9, 1).Update();
                            return true;
                    }
                    // No case matched local, so nothing was written.
                    return false;
                }
                catch (Exception ex)
                {
                    // The id and the index are both logged with the method label before false is
                    // returned.
                    Helper.LogSentryIO(ex, "DAInsumo.sincronizaRecetario", $"id: {id} local: {local}");
                    return false;
                }
            }
        }
    }
}
