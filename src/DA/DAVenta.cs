/*
 * Reads, inserts and voids sale headers (tbventa) and sale lines (tbventadetalle), each call
 * opening its own connection on the named connection string. Lookups return null and writes return
 * false when an exception occurs, after logging it with the arguments. Insert methods wrap their
 * work in a transaction that is rolled back on failure, so registrarDetalle stores either all
 * lines or none.
 */
using LinqToDB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WCF_Ixdato.DA
{
    public static class DAVenta
    {

        public static DataModelsMast.tbventa obtener(int idventa, int idlocal)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Matches idventa and idlocal together and also requires idboleta to be 0, so
                    // a sale whose idboleta is set yields null just as a missing one does.
                    return (from x in db.tbventa
                            where x.idventa.Equals(idventa) && x.idlocal.Equals(idlocal) && x.idboleta.Equals(0)
                            select x).SingleOrDefault();
                }
            }
            catch (Exception e)
            {
                Util.Helper.LogSentryIO(e, "DAVenta.obtener", $"idventa: {idventa}, idlocal: {idlocal}");
                return null;
            }

        }

        public static DataModelsMast.tbventadetalle obtenerdetalle(int idventadetalle, int idlocal)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Same filter as obtener applied to one line: idventadetalle, idlocal and
                    // idboleta 0.
                    return (from x in db.tbventadetalle
                            where x.idventadetalle.Equals(idventadetalle) && x.idlocal.Equals(idlocal) && x.idboleta.Equals(0)
                            select x).SingleOrDefault();
                }
            }
            catch (Exception e)
            {
                Util.Helper.LogSentryIO(e, "DAVenta.obtenerdetalle", $"idventadetalle: {idventadetalle}, idlocal: {idlocal}");
                return null;
            }

        }

        public static Boolean registrar(DataModelsMast.tbventa cabecera)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Even a single insert runs inside a transaction so the catch block can roll
                    // it back.
                    db.BeginTransaction();
                    db.Insert(cabecera);
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception e)
                {
                    var ser = JsonConvert.SerializeObject(cabecera);
                    Util.Helper.LogSentryIO(e, "DAVenta.registrar", "cabecera: "+ser);
                    // The rollback runs after logging; if it throws itself, that exception leaves
                    // the method instead of false being returned.
                    db.RollbackTransaction();
                    return false;
                }
            }
        }
        public static Boolean registrarDetalleSolo(DataModelsMast.tbventadetalle detalle)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.BeginTransaction();
                    db.Insert(detalle);
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception e)
                {
                    var ser = JsonConvert.SerializeObject(detalle);
                    Util.Helper.LogSentryIO(e, "DAVenta.registrarDetalleSolo", "detalle: "+ser);
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        public static Boolean registrarDetalle(List<DataModelsMast.tbventadetalle> detalle)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Lines are inserted one at a time inside one transaction; an empty list
                    // commits nothing and returns true, and a failure on any line rolls back those
                    // inserted before it.
                    db.BeginTransaction();
                    foreach (var item in detalle)
                    {
                        db.Insert(item);
                    }
                    db.CommitTransaction();
                    return true;
                }
                catch (Exception e)
                {
                    // The whole list is serialized into the log message, so its length grows with
                    // the number of lines.
                    var ser = JsonConvert.SerializeObject(detalle);
                    Util.Helper.LogSentryIO(e, "DAVenta.registrarDetalle", "detalle: "+ser);
                    db.RollbackTransaction();
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets nanulada to 1 on the matching header without checking idboleta or touching its
        /// lines, and returns true even when no row matches.
        /// </summary>
        public static Boolean anular(int idventa, int idlocal)
        {
            using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    (from p in db.tbventa
                     where p.idventa.Equals(idventa) && p.idlocal.Equals(idlocal)
                     select p).Set(p=>p.nanulada,1).Update();

                    return true;
                }
                catch (Exception e)
                {
                    Util.Helper.LogSentryIO(e, "DAVenta.anular", $"idventa: {idventa}, idlocal: {idlocal}");
                    return false;
                }
            }
        }
    }
}
