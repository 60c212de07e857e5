/*
 * Stores sales sent from a local into DataModelsMast tables. registrar and registrardetalle first
 * look up the record by its id together with idlocal, and insert only when none is found, so
 * resending the same sale or line returns success and changes nothing. Header and lines are
 * inserted by separate calls, and anular passes the same key to DAVenta.anular.
 */
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;

namespace WCF_Ixdato.BL
{
    public class BLVenta
    {
        /// <summary>
        /// Every BEVenta property except items and detalle is copied; no detail lines are written
        /// here.
        /// </summary>
        public static BERespuesta registrar(BEVenta aux)
        {
            var response = new BERespuesta();

            // A null from obtener means no row exists for this idventa and idlocal pair, and only
            // then is an insert attempted.
            if (DAVenta.obtener(aux.idventa, aux.idlocal) == null)
            {

                // The mapping is field for field with identical names, so a new BEVenta property
                // needs a matching line here before DAVenta.registrar receives it.
                if (DAVenta.registrar(new DataModelsMast.tbventa()
                {
                    idventa = aux.idventa,
                    npreciototal = aux.npreciototal,
                    dfecha = aux.dfecha,
                    nnumeroboleta = aux.nnumeroboleta,
                    idusuario = aux.idusuario,
                    idlocal = aux.idlocal,
                    nruc = aux.nruc,
                    ntipoticket = aux.ntipoticket,
                    idcaja = aux.idcaja,
                    idturno = aux.idturno,
                    nigv = aux.nigv,
                    nservicio = aux.nservicio,
                    nvalorreal = aux.nvalorreal,
                    nanulada = aux.nanulada,
                    nsincronizada_anulada = aux.nsincronizada_anulada,
                    ccliente = aux.ccliente,
                    idboleta = aux.idboleta,
                    nmodalidadpago = aux.nmodalidadpago,
                    idempresa = aux.idempresa,
                    cclienteubigeo = aux.cclienteubigeo,
                    cclientedireccion = aux.cclientedireccion,
                    cclientecorreo = aux.cclientecorreo,
                    idmoneda = aux.idmoneda,
                    ntipocambio = aux.ntipocambio,
                    cmotivo_ncd = aux.cmotivo_ncd,
                    nnumeroboleta_ncd = aux.nnumeroboleta_ncd,
                    idtipoticket_ncd = aux.idtipoticket_ncd,
                    dfechacaja = aux.dfechacaja,
                }) == true)
                {
                    response.exito = true;
                }
                else
                {
                    // A failed insert comes back with exito false and no mensaje.
                    response.exito = false;
                    return response;
                }
            }
            else
            {
                // An existing row is reported as success without comparing or updating values, so
                // a resend with changed amounts leaves the stored row as it was.
                response.exito = true;
            }
            return response;
        }

        /// <summary>
        /// Works like registrar for a single line, keyed on idventadetalle and idlocal. It does not
        /// check that the parent venta exists.
        /// </summary>
        public static BERespuesta registrardetalle(BEVentaDetalle item)
        {
            var response = new BERespuesta();

            if (DAVenta.obtenerdetalle(item.idventadetalle, item.idlocal) == null)
            {

                // All eleven BEVentaDetalle fields are copied into tbventadetalle.
                if (DAVenta.registrarDetalleSolo(new DataModelsMast.tbventadetalle()
                {
                    idventadetalle = item.idventadetalle,
                    idventa = item.idventa,
                    idpresentacionproducto = item.idpresentacionproducto,
                    ncantidad = item.ncantidad,
                    npreciounitario = item.npreciounitario,
                    npreciosubtotal = item.npreciosubtotal,
                    idlocal = item.idlocal,
                    idboleta = item.idboleta,
                    ncombo = item.ncombo,
                    ctipocombo = item.ctipocombo,
                    ndescuento = item.ndescuento,
                }) == true)
                {
                    response.exito = true;
                }
                else
                {
                    response.exito = false;
                    return response;
                }
            }
            else
            {
                response.exito = true;
            }
            return response;
        }

        /// <summary>
        /// Only idventa and idlocal are read from aux; all other properties are ignored.
        /// </summary>
        public static BERespuesta anular(BEVenta aux)
        {
            var response = new BERespuesta();

            if (DAVenta.anular(aux.idventa, aux.idlocal) == true)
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
