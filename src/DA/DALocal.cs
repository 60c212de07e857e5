using System;
using System.Collections.Generic;
using System.Linq;
using DataModelsMast;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    /// <summary>
    /// Every method opens its own connection from the "cnx_dorsaren" configuration entry and
    /// disposes it before returning, so no query result is lazy-loaded after return.
    /// </summary>
    public static class DALocal
    {
        public static List<tblocal> listar()
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // Only branches with lestado equal to 1 are listed; on any exception null is
                    // returned instead of an empty list.
                    return db.tblocal.Where(x => x.lestado.Equals(1)).ToList();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAProducto.listar", "");
                return null;
            }
        }
        public static tblocal obtener(int idlocal)
        {
            try
            {
                using (Db9bdbe0FexmastDB db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    // SingleOrDefault returns null when idlocal is absent and throws if two rows
                    // match, which the catch turns into null.
                    return db.tblocal.Where(x => x.idlocal.Equals(idlocal)).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "DAProducto.obtener", $"idlocal: {idlocal}");
                return null;
            }
        }
    }
}
