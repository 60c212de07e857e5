/*
 * Copies each row from DALocal.listar into a new BELocal holding only idlocal and calias, in the
 * same order; an empty source gives an empty list.
 */
using WCF_Ixdato.BE;
using System.Collections.Generic;
using WCF_Ixdato.DA;

namespace WCF_Ixdato.BL
{
    public class BLLocal
    {
        public static List<BELocal> listar()
        {
            var obj = new List<BELocal>();
            var objLocal = DALocal.listar();
            foreach(var local in objLocal)
            {
                var into = new BELocal()
                {
                    idlocal = local.idlocal,
                    calias = local.calias
                };
                obj.Add(into);
            }
            return obj;
        }
    }
}
