/*
 * Reads and writes the tbcompramenor movement rows for a local, each call on its own connection.
 * Rows with idmanual 0 are read and have their estado changed by the id and local pair. Rows with
 * idmanual above 0 and nsincronizado 0 are listed as pending, then flagged 1 through
 * sincronizarcheck. listar sums entries and exits per day, turno, local and insumo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModelsMast;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using LinqToDB.DataProvider.SqlServer;
using Newtonsoft.Json;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    public static class DAMovimiento
    {
        public static tbcompramenor obtener(int idcompramenor, int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // The idmanual 0 filter means a row created manually is never returned here,
                    // even when the id and local match.
                    return db.tbcompramenor.Where(x => x.idmanual.Equals(0) && x.idcompramenor.Equals(idcompramenor) && x.idlocal.Equals(idlocal)).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAMovimiento.obtener", $"idcompramenor: {idcompramenor}, idlocal: {idlocal}");
                return null;
            }
        }
        public static bool insertar(tbcompramenor item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.Insert(item);
                    return true;
                }
                catch (Exception ex)
                {
                    string json = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DAMovimiento.insertar", $"item: {json}");
                    return false;
                }
            }
        }
        public static bool actualizar(tbcompramenor item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Only estado is changed, and only on the idmanual 0 row; zero matching rows
                    // still returns true.
                    db.tbcompramenor.Where(x => x.idmanual.Equals(0) && x.idcompramenor.Equals(item.idcompramenor) && x.idlocal.Equals(item.idlocal)).Set(p => p.estado, item.estado).Update();
                    return true;
                }
                catch (Exception ex)
                {
                    string json = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DAMovimiento.actualizar", $"item: {json}");
                    return false;
                }
            }
        }
        public static List<BEMovimiento> listarPendientesCheck(int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Rows are loaded with ToList before projecting, so the sign rule runs in
                    // memory: tipo 1 keeps the quantity, and any other tipo negates it, e.g. tipo
                    // 0 with 5 becomes -5.
                    return db.tbcompramenor.Where(item => item.nsincronizado.Equals(0) && item.idmanual > 0 && item.idlocal.Equals(idlocal)).ToList().Select(item => new BEMovimiento
                    {
                        idcompramenor = item.idcompramenor,
                        dfecha = item.dfecha,
                        idmanual = item.idmanual,
                        idinsumo = item.idinsumo,
                        ncantidad = item.tipo == 1 ? item.ncantidad : item.ncantidad * -1,
                        idlocal = item.idlocal
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAMovimiento.listarPendientesCheck", $"idlocal: {idlocal}");
                return null;
            }
        }
        public static bool sincronizarcheck(int idcompramenor, int idlocal, int idmanual)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Matching on idmanual as well means the row's flag changes only if it is
                    // still the same manual entry that was listed as pending.
                    db.tbcompramenor.Where(p => p.idcompramenor.Equals(idcompramenor) && p.idlocal.Equals(idlocal) && p.idmanual.Equals(idmanual)).Set(p => p.nsincronizado, 1).Update();
                    return true;
                }
                catch (Exception ex)
                {
                    Helper.LogSentryIO(ex, "DAMovimiento.actualizar", $"idcompramenor: {idcompramenor}, idlocal: {idlocal}, idmanual: {idmanual}");
                    return false;
                }
            }
        }
        /// <summary>
        /// This method has no try/catch, so a bad date string or a database error propagates to the
        /// caller instead of returning null.
        /// </summary>
        public static List<BEMovimiento> listar(string fechaini, string fechafin)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                // Both bounds go through DateTime.Parse with the current culture and are
                // inclusive. Grouping by the yyyy-MM-dd string sums each calendar day per turno,
                // local and insumo: tipo 1 counts as ingreso, tipo 0 as salida, and other tipo
                // values add to neither. For example, tipo 1 with 3 and tipo 0 with 2 on one day
                // give ingreso 3 and salida 2.
                return db.tbcompramenor.Where(cab => cab.estado.Equals(1) && cab.dfecha >= DateTime.Parse(fechaini) && cab.dfecha <= DateTime.Parse(fechafin)).ToList().Select(cab => new BEMovimiento
                {
                    fechaconsumo = cab.dfecha.ToString("yyyy-MM-dd"),
                    idlocal = cab.idlocal,
                    idturno = cab.idturno,
                    idinsumo = cab.idinsumo,
                    ingreso = cab.tipo == 1 ? cab.ncantidad : 0,
                    salida = cab.tipo == 0 ? cab.ncantidad : 0
                }).ToList().GroupBy(x => new
                {
                    x.fechaconsumo,
                    x.idturno,
                    x.idlocal,
                    x.idinsumo
                }).Select(detalle => new BEMovimiento()
                {
                    fechaconsumo = detalle.First().fechaconsumo,
                    idturno = detalle.First().idturno,
                    idlocal = detalle.First().idlocal,
                    idinsumo = detalle.First().idinsumo,
                    ingreso = detalle.Sum(c => c.ingreso),
                    salida = detalle.Sum(c => c.salida)
                }).ToList();
            }
        }
    }
}
