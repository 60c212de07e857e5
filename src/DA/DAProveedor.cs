/*
 * Looks up one tbproveedor row by idproveedor through the named connection, returning null when no
 * row matches or when the query throws.
 */
using System;
using System.Linq;

namespace WCF_Ixdato.DA
{
    public static class DAProveedor
    {
        public static DataModelsMast.tbproveedor obtener(int id)
        {
            try
            {
                using (DataModelsMast.Db9bdbe0FexmastDB db = new DataModelsMast.Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    return (from x in db.tbproveedor
                            where x.idproveedor.Equals(id)
                            select x).SingleOrDefault();
                }
            }
            catch (Exception e)
            {
                // More than one matching row makes SingleOrDefault throw, so that case is logged
                // here and also returns null.
                Util.Helper.LogSentryIO(e, "DAProveedor.obtener", $"id: {id}");
                return null;
            }

        }

    }
}
