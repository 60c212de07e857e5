/*
 * Passes calls for a local's supplies and recipes through to DAInsumo. The list methods return the
 * DA results unchanged, and the sincronizar methods wrap the DA boolean in a BERespuesta.
 */
using System.Collections.Generic;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using DataModelsMast;

namespace WCF_Ixdato.BL
{
    public class BLInsumo
    {
        public static List<BEInsumo> listar(int idlocal)
        {
            return DAInsumo.listar(idlocal);
        }

        public static BERespuesta sincronizar(int id, int local)
        {
            BERespuesta respuesta = new BERespuesta();

            if (DAInsumo.sincronizar(id, local))
            {
                respuesta.exito = true;
            }
            else
            {
                respuesta.exito = false;
            }

            return respuesta;
        }

        public static List<BERecetario> listarRecetario(int idlocal)
        {
            return DAInsumo.listarRecetario(idlocal);
        }

        public static BERespuesta sincronizarRecetario(int id, int local)
        {
            BERespuesta respuesta = new BERespuesta();

            // The DA method called here is sincronizaRecetario, spelled without the r.
            if (DAInsumo.sincronizaRecetario(id, local))
            {
                respuesta.exito = true;
            }
            else
            {
                respuesta.exito = false;
            }

            return respuesta;
        }
    }
}
