/*
 * Passes movement records between the service layer and DAMovimiento, turning each data-layer
 * boolean into a BERespuesta. registrar maps the business object to a tbcompramenor row and either
 * inserts or updates it.
 */
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using System.Collections.Generic;

namespace WCF_Ixdato.BL
{
    public class BLMovimiento
    {
        public static BERespuesta registrar(BEMovimiento aux)
        {
            BERespuesta respuesta = new BERespuesta();
            var insert = new DataModelsMast.tbcompramenor {
                idmanual = aux.idmanual,
                idcompramenor = aux.idcompramenor,
                estado = aux.estado,
                idtipoitem = aux.idtipoitem,
                idinsumo = aux.idinsumo,
                ncantidad = aux.ncantidad,
                ncosto = aux.ncosto,
                dfecha = aux.dfecha,
                idusuario = aux.idusuario,
                idlocal = aux.idlocal,
                idturno = aux.idturno,
                idcaja = aux.idcaja,
                tipo = aux.tipo,
                idobservacion = aux.idobservacion,
                cobservacion = aux.cobservacion,
                dfecha_usuario = aux.dfecha_usuario
            };
            // The lookup by idcompramenor and idlocal decides between insert and update. The same
            // fully mapped row is sent either way, so an update overwrites every mapped field with
            // the incoming values.
            var m = DAMovimiento.obtener(aux.idcompramenor, aux.idlocal);
            if (m == null)
            {
                if (DAMovimiento.insertar(insert))
                {
                    respuesta.exito = true;
                }
                else
                {
                    respuesta.exito = false;
                }
            }
            else
            {
                if (DAMovimiento.actualizar(insert))
                {
                    respuesta.exito = true;
                }
                else
                {
                    respuesta.exito = false;
                }
            }

            return respuesta;
        }

        /// <summary>
        /// Returns the data layer's list for the destination local unchanged.
        /// </summary>
        public static List<BEMovimiento> ListarPendientesCheck(int idlocaldestino)
        {
            return DAMovimiento.listarPendientesCheck(idlocaldestino);
        }

        public static BERespuesta sincronizarcheck(int idcompramenor, int idlocal, int idmanual)
        {
            var respuesta = new BERespuesta();

            // exito copies the boolean from DAMovimiento.sincronizarcheck for the given movement,
            // local and idmanual.
            if (DAMovimiento.sincronizarcheck(idcompramenor, idlocal, idmanual))
                respuesta.exito = true;
            else
                respuesta.exito = false;

            return respuesta;
        }
    }
}
