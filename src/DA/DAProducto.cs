/*
 * Serves pending catalogue changes to numbered branches and records which changes each branch has
 * taken. Three list methods join a catalogue table (products, product presentations, product
 * extras) with its sync table and return the rows whose column for the requested branch still
 * holds 0. Three matching update methods set that column to 1 for one id, which removes the row
 * from later lists for that branch only. Each call opens its own database context on the same
 * named connection and disposes it before returning, so calls share nothing but the tables. A
 * branch number picks one of the columns local0 to local9; other numbers give null from a list and
 * false from an update.
 */
using DataModelsMast;
using WCF_Ixdato.BE;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using WCF_Ixdato.Util;
namespace WCF_Ixdato.DA
{
    /// <summary>
    /// All members are static and the class keeps no fields, so calls share no in-memory state;
    /// each method works only through the context it creates and the tables behind it.
    /// </summary>
    public static class DAProducto
    {
        /// <summary>
        /// Lists the products whose sync flag for the given branch is still 0, in the same way as
        /// listarPresentacion: branches 0 to 7 and 9, any other value returns null.
        /// </summary>
        public static List<BEProducto> listar(int idlocal)
        {
            // The try also wraps the context creation, so a failure to open the connection is
            // logged and returned as null, the same as a failing query.
            try
            {
                // A new context per call; the using block disposes it on every way out, including
                // the early null for an unknown branch and the return of the finished list.
                using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Inner join on idproducto: a product with no row in tbproductosync is never
                    // listed for any branch, and a product with several sync rows appears once per
                    // row. The query is only composed here and nothing is sent to the database
                    // yet.
                    var pendientes = from item in db.tbproducto
                                     join detalle in db.tbproductosync on item.idproducto equals detalle.idproducto
                                     select new { item, detalle };
                    // The switch narrows the composed query with one more Where, so the branch
                    // column becomes part of the single SQL statement that ToList runs. Example:
                    // idlocal 4 keeps the pairs whose local4 is 0, and a product whose local4 is
                    // already 1 is left out.
                    switch (idlocal)
                    {
                        case 0:
                            pendientes = pendientes.Where(x => x.detalle.local0.Equals(0));
                            break;
                        case 1:
                            pendientes = pendientes.Where(x => x.detalle.local1.Equals(0));
                            break;
                        case 2:
                            pendientes = pendientes.Where(x => x.detalle.local2.Equals(0));
                            break;
                        case 3:
                            pendientes = pendientes.Where(x => x.detalle.local3.Equals(0));
                            break;
                        case 4:
                            pendientes = pendientes.Where(x => x.detalle.local4.Equals(0));
                            break;
                        case 5:
                            pendientes = pendientes.Where(x => x.detalle.local5.Equals(0));
                            break;
                        case 6:
                            pendientes = pendientes.Where(x => x.detalle.local6.Equals(0));
                            break;
                        case 7:
                            pendientes = pendientes.Where(x => x.detalle.local7.Equals(0));
                            break;
                        case 9:
                            pendientes = pendientes.Where(x => x.detalle.local9.Equals(0));
                            break;
                        // Returning null rather than an empty list lets a caller tell an
                        // unaccepted branch (or a failure, which also gives null) apart from a
                        // branch that simply has nothing pending.
                        default:
                            return null;
                    }
                    // Only four product columns are copied; the sync columns are used for the
                    // filter but not returned. ToList must run inside the using block because the
                    // context is disposed right after. A branch with nothing pending gets an empty
                    // list, not null.
                    return pendientes.Select(x => new BEProducto
                    {
                        idproducto = x.item.idproducto,
                        cnombreproducto = x.item.cnombreproducto,
                        lestado = x.item.lestado,
                        idcategoria = x.item.idcategoria
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the method label and the branch number; the method then
                // returns null, the same value an unaccepted branch gets, so the result alone does
                // not show which case happened.
                Helper.LogSentryIO(ex, "DAProducto.listar", string.Format("idlocal: {0}", idlocal));
                return null;
            }
        }
        /// <summary>
        /// Marks one product as delivered to one branch by setting that branch's column in
        /// tbproductosync to 1, after which listar for that branch no longer returns it. Example:
        /// sincronizar(15, 3) sets local3 = 1 on the sync rows with idproducto 15; listar(3) then
        /// drops product 15, while listar(2) still returns it if its local2 is 0.
        /// </summary>
        public static bool sincronizar(int id, int local)
            {
            // Unlike listar, the context is created before the try, so an exception thrown while
            // creating it is not caught here and reaches the caller instead of becoming false.
            using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Each case sends one UPDATE through Set and Update, changing every sync row
                    // with this id without loading it first. The row count Update returns is not
                    // used, so true means only that the statement ran: an id with no sync row also
                    // gives true. Calling again for the same id and branch leaves the column at 1.
                    switch (local)
                    {
                        case 0:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local0,1).Update();
                            return true;
                        case 1:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local1, 1).Update();
                            return true;
                        case 2:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local2, 1).Update();
                            return true;
                        case 3:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local3, 1).Update();
                            return true;
                        case 4:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local4, 1).Update();
                            return true;
                        case 5:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local5, 1).Update();
                            return true;
                        // Case order has no effect in a switch; 7 coming before 6 still sends each
                        // number to its own column.
                        case 7:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local7, 1).Update();
                            return true;
                        case 6:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local6, 1).Update();
                            return true;
                        case 9:
                            db.tbproductosync.Where(p => p.idproducto.Equals(id)).Set(p => p.local9, 1).Update();
                            return true;
                        // Branch 8 and any number outside 0 to 9 send no statement to the database
                        // and return false.
                        default:
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    // The log text carries both the id and the branch, so a failed mark can be
                    // traced to one row and one column.
                    Helper.LogSentryIO(ex, "DAProducto.sincronizar", string.Format("id: {0} local: {1}", id, local));
                    return false;
                }
            }
        }
        /// <summary>
        /// Lists product presentations not yet taken by the branch, with the same accepted branches
        /// and the same null results as listar. Each case repeats the whole query instead of adding
        /// a filter, so a change to the join or to the copied columns has to be made in all nine
        /// cases.
        /// </summary>
        public static List<BEProductoPresentacion> listarPresentacion(int idlocal)
        {
            try
            {
                // The switch sits inside the using, so each case's ToList runs while the context
                // is still open.
                using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    switch (idlocal)
                    {
                        case 0:
                            // Inner join on idpresentacionproducto: a presentation with no sync
                            // row never appears, and each matching sync row yields one result.
                            // Example: for branch 0, a presentation whose sync row has local0 = 0
                            // is returned with nprecio and lestado as stored; once local0 is 1 it
                            // is left out.
                            return((from item in db.tbpresentacionproducto
                                    join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                    where detalle.local0.Equals(0)
                                    select new BEProductoPresentacion
                                    {
                                        idpresentacionproducto = item.idpresentacionproducto,
                                        idproducto = item.idproducto,
                                        idpresentacion = item.idpresentacion,
                                        nprecio = item.nprecio,
                                        lestado = item.lestado
                                    }).ToList());
                        case 1:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local1.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 2:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local2.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 3:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local3.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 4:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local4.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 5:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local5.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        // As in sincronizar, the 7 and 6 cases are listed out of order, which
                        // changes nothing: each still filters on its own column.
                        case 7:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local7.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 6:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local6.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        case 9:
                            return ((from item in db.tbpresentacionproducto
                                     join detalle in db.tbpresentacionproductosync on item.idpresentacionproducto equals detalle.idpresentacionproducto
                                     where detalle.local9.Equals(0)
                                     select new BEProductoPresentacion
                                     {
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         idproducto = item.idproducto,
                                         idpresentacion = item.idpresentacion,
                                         nprecio = item.nprecio,
                                         lestado = item.lestado
                                     }).ToList());
                        // Branch 8 and any number outside 0 to 9 reach this null without touching
                        // the database.
                        default:
                            return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry has the method label and the branch only; the caller receives
                // null, as for an unaccepted branch.
                Helper.LogSentryIO(ex, "DAProducto.listarPresentacion", string.Format("idlocal: {0}", idlocal));
                return null;
            }
        }
        /// <summary>
        /// Counterpart of listarPresentacion: sets the branch column to 1 in
        /// tbpresentacionproductosync for the rows whose idpresentacionproducto equals id, which
        /// drops that presentation from later listarPresentacion calls for the same branch while
        /// other branches still see it.
        /// </summary>
        public static bool sincronizarPresentacion(int id, int local)
        {
            // The context is again created before the try, so only errors raised by the update
            // itself are logged and turned into false.
            using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // true is returned once the statement has run, whether it changed zero, one or
                    // several rows; a wrong id therefore still reads as success.
                    switch (local)
                    {
                        case 0:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local0, 1).Update();
                            return true;
                        case 1:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local1, 1).Update();
                            return true;
                        case 2:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local2, 1).Update();
                            return true;
                        case 3:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local3, 1).Update();
                            return true;
                        case 4:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local4, 1).Update();
                            return true;
                        case 5:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local5, 1).Update();
                            return true;
                        case 7:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local7, 1).Update();
                            return true;
                        case 6:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local6, 1).Update();
                            return true;
                        case 9:
                            db.tbpresentacionproductosync.Where(p => p.idpresentacionproducto.Equals(id)).Set(p => p.local9, 1).Update();
                            return true;
                        // Numbers that listarPresentacion also rejects are refused here, so no
                        // column other than local0 to local7 and local9 is written.
                        default:
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    // Both arguments go into the log, then the method returns false, the same
                    // value as for an unaccepted branch.
                    Helper.LogSentryIO(ex, "DAProducto.sincronizarPresentacion", string.Format("id: {0} local: {1}", id, local));
                    return false;
                }
            }
        }
        /// <summary>
        /// Lists product extras pending for the branch, from tbproductoextras joined with
        /// tbproductoextrassync on idextra. Unlike the product and presentation lists, this one has
        /// a case for branch 8 and so accepts every number from 0 to 9.
        /// </summary>
        public static List<BEProductoExtra> listarExtra(int idlocal)
        {
            try
            {
                using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Any number other than 0 to 9 leaves the switch through default with null
                    // before a query is built.
                    switch (idlocal)
                    {
                        case 0:
                            // Inside each case the idlocal test always holds, because the switch
                            // has already chosen that case, so rows are picked by the branch
                            // column alone. An extra with no sync row is never returned.
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 0 && detalle.local0.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         // idproducto, idproductoextra and idpresentacionproducto
                                         // are copied as stored alongside idextra and lestado; the
                                         // sync columns are read only for the filter.
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 1:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 1 && detalle.local1.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 2:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 2 && detalle.local2.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 3:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 3 && detalle.local3.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 4:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 4 && detalle.local4.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 5:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 5 && detalle.local5.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 6:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 6 && detalle.local6.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 7:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 7 && detalle.local7.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        // This case reads local8, the only place in the shown queries where column
                        // 8 is tested; products and presentations have no such case.
                        case 8:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 8 && detalle.local8.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        case 9:
                            return ((from item in db.tbproductoextras
                                     join detalle in db.tbproductoextrassync on item.idextra equals detalle.idextra
                                     where idlocal == 9 && detalle.local9.Equals(0)
                                     select new BEProductoExtra
                                     {
                                         idextra = item.idextra,
                                         idproducto = item.idproducto,
                                         idproductoextra = item.idproductoextra,
                                         idpresentacionproducto = item.idpresentacionproducto,
                                         lestado = item.lestado
                                     }).ToList());
                        // Returning null here keeps the same contract as the other two list
                        // methods: null for an unaccepted branch or a failure, a list, possibly
                        // empty, otherwise.
                        default:
                            return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry has the method label and the branch; the method then returns null
                // like an unaccepted branch.
                Helper.LogSentryIO(ex, "DAProducto.listarExtra", string.Format("idlocal: {0}", idlocal));
                return null;
            }
        }
        /// <summary>
        /// Marks the branch's own column for the extra, for the branches 0 to 9 that listarExtra
        /// accepts; any other branch returns false. The result is true whenever the update does not
        /// throw, including when no sync row matches the id.
        /// </summary>
        public static bool sincronizarExtra(int id, int local)
        {
            // As in the other update methods, the context is built before the try, so only errors
            // raised by the update itself are logged and turned into false.
            using (var db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Each case sends one UPDATE for all tbproductoextrassync rows with this
                    // idextra; afterwards listarExtra for the same branch no longer returns that
                    // extra, while other branches still do if their column is 0.
                    switch (local)
                    {
                        case 0:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local0, 1).Update();
                            return true;
                        case 1:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local1, 1).Update();
                            return true;
                        case 2:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local2, 1).Update();
                            return true;
                        case 3:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local3, 1).Update();
                            return true;
                        case 4:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local4, 1).Update();
                            return true;
                        case 5:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local5, 1).Update();
                            return true;
                        case 6:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local6, 1).Update();
                            return true;
                        case 7:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local7, 1).Update();
                            return true;
                        // This case pairs with case 8 in listarExtra, so an extra listed for
                        // branch 8 can be marked as taken by branch 8.
                        case 8:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local8, 1).Update();
                            return true;
                        case 9:
                            db.tbproductoextrassync.Where(p => p.idextra.Equals(id)).Set(p => p.local9, 1).Update();
                            return true;
                        default:
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    // Both arguments are logged, so the log shows which branch made the request.
                    Helper.LogSentryIO(ex, "DAProducto.sincronizarExtra", string.Format("id: {0} local: {1}", id, local));
                    // false stands for both a failed update and an unaccepted branch, so a caller
                    // cannot tell the two apart from the result alone.
                    return false;
                }
            }
        }
    }
}
