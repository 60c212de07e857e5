/*
 * Maps coin inventory business objects onto DataModelsMast rows and reports the data layer's
 * outcome through BERespuesta.exito.
 */
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;

namespace WCF_Ixdato.BL
{
    public class BLMoneda
    {
        public static BERespuesta registrar(BEInventarioMoneda aux)
        {
            BERespuesta respuesta = new BERespuesta();
            var m = DAMoneda.obtener(aux.idanterior, aux.idlocal);
            // A header already stored for this idanterior and idlocal is treated as success
            // without writing, so repeated registrar calls with the same pair leave the first row
            // as it is.
            if(m == null)
            {
                if (DAMoneda.registrar(new DataModelsMast.tbinventariomoneda
                {
                    idanterior = aux.idanterior,
                    idusuario = aux.idusuario,
                    idlocal = aux.idlocal,
                    dfecha = aux.dfecha,
                    idturno = aux.idturno
                }))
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
                respuesta.exito = true;
            }
            
            return respuesta;
        }

        public static BERespuesta detalle(BEInventarioMonedaDetalle aux)
        {
            BERespuesta respuesta = new BERespuesta();
            // Unlike registrar, this does no lookup for an existing row; exito simply mirrors the
            // result of DAMoneda.detalle.
            if (DAMoneda.detalle(new DataModelsMast.tbinventariodetallemoneda
            {
                idinventariomoneda = aux.idinventariomoneda,
                idmoneda = aux.idmoneda,
                ncantidad = aux.ncantidad,
                idlocal = aux.idlocal
            }) ){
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
