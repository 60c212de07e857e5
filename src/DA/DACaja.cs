/*
 * Reads and writes cash-register rows (tbcaja) and their movement rows (tbcajamovimiento) through
 * LinqToDB. Each call opens its own connection named cnx_dorsaren and disposes it before
 * returning. Rows are found by composite keys: idcaja with idlocal for a register, plus
 * idcajamovimiento for a movement. Errors raised by the queries are logged through
 * Helper.LogSentryIO together with the inputs, serialized to JSON for writes, and reported to the
 * caller as null or false.
 */
using DataModelsMast;
using LinqToDB;
using Newtonsoft.Json;
using System;
using System.Linq;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    public static class DACaja
    {
        /// <summary>
        /// Returns the single register that matches both ids, or null when none does. A duplicate
        /// match makes SingleOrDefault throw, which is logged and also yields null, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public static tbcaja obtener(int idcaja, int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    return db.tbcaja.Where(x => x.idcaja.Equals(idcaja) && x.idlocal.Equals(idlocal)).SingleOrDefault();                    
                }
            }
            catch (Exception ex)
            {
                var parameters = string.Format("idcaja: {0}, idlocal: {1}, idlocal: {2}", idcaja, idlocal, idlocal);
                Helper.LogSentryIO(ex, "DACaja.obtener", parameters);
                return null;
            }
        }

        /// <summary>
        /// Inserts the whole entity as given. True only means the insert did not throw, and on
        /// failure the item is serialized to JSON for the log.
        /// </summary>
        public static bool insertar(tbcaja item)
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
                    var param = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DACaja.insertar", "item: "+param);
                    return false;
                }
            }
        }

        public static bool actualizar(tbcaja item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // Updates only these seven columns on rows that match idcaja and idlocal. The
                    // affected-row count from Update is discarded, so a key that matches nothing
                    // still returns true.
                    db.tbcaja
                    .Where(p => p.idcaja.Equals(item.idcaja) && p.idlocal.Equals(item.idlocal))
                    .Set(p => p.dfechaapertura, item.dfechaapertura)
                    .Set(p => p.idusuarioapertura, item.idusuarioapertura)
                    .Set(p => p.dfechacierre, item.dfechacierre)
                    .Set(p => p.idusuariocierre, item.idusuariocierre)
                    .Set(p => p.nsincronizado, item.nsincronizado)
                    .Set(p => p.nsaldoinicial, item.nsaldoinicial)
                    .Set(p => p.nsaldofinal, item.nsaldofinal)                    
                    .Update();
                    return true;
                }
                catch (Exception ex)
                {
                    var param = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DACaja.actualizar", "item: " + param);
                    return false;
                }
            }
        }

        /// <summary>
        /// Upserts a movement by its three-part key. An existing row gets four columns overwritten;
        /// otherwise the full item is inserted.
        /// </summary>
        public static bool movimientos(tbcajamovimiento item)
        {
            using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
            {
                try
                {
                    // The existence check and the write that follows run as separate statements on
                    // the same connection.
                    tbcajamovimiento caja = db.tbcajamovimiento.Where(x => x.idcaja.Equals(item.idcaja) && x.idlocal.Equals(item.idlocal) && x.idcajamovimiento.Equals(item.idcajamovimiento)).SingleOrDefault();
                    if (caja != null)
                    {
                        
                        // On an existing row only nmovimiento, idmovimiento, nsincronizado and
                        // cobservacion change; the other fields of item are ignored.
                        db.tbcajamovimiento
                        .Where(p => p.idcaja.Equals(item.idcaja) && p.idlocal.Equals(item.idlocal) && p.idcajamovimiento.Equals(item.idcajamovimiento))
                        .Set(p => p.nmovimiento, item.nmovimiento)
                        .Set(p => p.idmovimiento, item.idmovimiento)
                        .Set(p => p.nsincronizado, item.nsincronizado)
                        .Set(p => p.cobservacion, item.cobservacion)
                        .Update();
                    }
                    else {
                        db.Insert(item);
                    }                    
                    return true;
                }
                catch (Exception ex)
                {
                    var param = JsonConvert.SerializeObject(item);
                    Helper.LogSentryIO(ex, "DACaja.movimientos", "item: " + param);
                    return false;
                }
            }
        }
    }
}
