/*
 * Stores coin inventories as a header plus per-coin detail rows, matching incoming records to
 * stored ones by the pair of idanterior and idlocal, each call on its own connection. A header
 * must be saved through registrar before its details reach detalle, because detalle finds the
 * stored header by that pair and skips the write when none is found.
 */
using System;
using System.Linq;
using DataModelsMast;
using LinqToDB;
using LinqToDB.Data;
using Newtonsoft.Json;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    public static class DAMoneda
    {
        /// <summary>
        /// SingleOrDefault throws when more than one header shares the pair; that lands in the
        /// catch, so the caller gets null just as when there is no match.
        /// </summary>
        public static tbinventariomoneda obtener(int idanterior, int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    return db.tbinventariomoneda.Where(x => x.idanterior.Equals(idanterior) && x.idlocal.Equals(idlocal)).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAMoneda.obtener", $"idanterior: {idanterior} idlocal: {idlocal}");
                return null;
            }
        }
        public static bool registrar(tbinventariomoneda cab)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    db.Insert(cab);
                    return true;
                }
                catch (Exception ex)
                {
                    // The whole header is logged as JSON so the rejected row can be seen; the
                    // caller only sees false.
                    string json = JsonConvert.SerializeObject(cab);
                    Helper.LogSentryIO(ex, "DAMoneda.registrar", $"cab: {json}");
                    return false;
                }
            }
        }
        /// <summary>
        /// Writes one coin line per header, local and idmoneda: the quantity is updated when the
        /// line exists, or the item is inserted otherwise.
        /// </summary>
        public static bool detalle(tbinventariodetallemoneda item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // item.idinventariomoneda arrives holding the caller's own header id, so it is
                    // matched against idanterior, not against the stored key.
                    tbinventariomoneda aux = db.tbinventariomoneda.Where(x => x.idlocal.Equals(item.idlocal) && x.idanterior.Equals(item.idinventariomoneda)).SingleOrDefault();
                    if (aux != null)
                    {
                        // Only ncantidad is overwritten on an existing line; other fields of the
                        // incoming item are not written.
                        if (db.tbinventariodetallemoneda.Where(x => x.idinventariomoneda.Equals(aux.idinventariomoneda) && x.idlocal.Equals(item.idlocal) && x.idmoneda.Equals(item.idmoneda)).SingleOrDefault() != null)
                            db.tbinventariodetallemoneda.Where(p => p.idinventariomoneda.Equals(aux.idinventariomoneda) && p.idlocal.Equals(item.idlocal) && p.idmoneda.Equals(item.idmoneda)).Set(p => p.ncantidad, item.ncantidad).Update();
                        else
                        {
                            // Replaces the caller's header id with the stored key before
                            // inserting; the change is also seen by the caller, since the item
                            // object itself is modified.
                            item.idinventariomoneda = aux.idinventariomoneda;
                            db.Insert(item);
                        }
                    }
                    // Also reached when no header matched, so true here does not prove that a row
                    // was written.
                    return true;
                }
                catch (Exception ex)
                {
                    string json = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DAMoneda.detalle", $"item: {json}");
                    return false;
                }
            }
        }
    }
}
