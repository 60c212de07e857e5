/*
 * Passes product, presentation and extra data through to DAProducto for a local. The listar
 * methods return the data layer's lists unchanged. Each sincronizar method turns DAProducto's
 * boolean into a BERespuesta with exito set and mensaje left null.
 */
using System.Collections.Generic;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;

namespace WCF_Ixdato.BL
{
    public class BLProducto
    {
        public static List<BEProducto> listar(int idlocal)
        {
            return DAProducto.listar(idlocal);
        }
        /// <summary>
        /// The id and local go straight to DAProducto. Any result other than true is reported as
        /// exito false, and exceptions from the data layer are not caught here.
        /// </summary>
        public static BERespuesta sincronizar(int id, int local)
        {
            var response = new BERespuesta();

            if (DAProducto.sincronizar(id,local) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }
        public static List<BEProductoPresentacion> listarPresentacion(int idlocal)
        {
            return DAProducto.listarPresentacion(idlocal);
        }
        /// <summary>
        /// Same boolean-to-BERespuesta wrapping as sincronizar, applied to a product presentation.
        /// </summary>
        public static BERespuesta sincronizarPresentacion(int id, int local)
        {
            var response = new BERespuesta();

            if (DAProducto.sincronizarPresentacion(id, local) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }
        public static List<BEProductoExtra> listarExtra(int idlocal)
        {
            return DAProducto.listarExtra(idlocal);
        }
        /// <summary>
        /// Same wrapping again, applied to a product extra.
        /// </summary>
        public static BERespuesta sincronizarExtra(int id, int local)
        {
            var response = new BERespuesta();

            if (DAProducto.sincronizarExtra(id, local) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }

    }
}
