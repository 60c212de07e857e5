/*
 * Moves transferencia data between the BE objects and the DataModelsMast entities that
 * DATransferencia uses. registrar sends back a header and its lines with only their closing and
 * reception fields filled. ListarPendientes rebuilds the pending transfers for a destination
 * local, and ListarPendientesCheck adds a computed saldo to detail lines. The two sincronizar
 * methods wrap DATransferencia's boolean in a BERespuesta.
 */
using System.Collections.Generic;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;

namespace WCF_Ixdato.BL
{
    public class BLTransferencia
    {
        /// <summary>
        /// Only trf_int_estado, trf_dat_fechafin, trf_int_turnofin and trf_int_id are copied;
        /// serie, numero, locals, turno and date keep their entity defaults. aux.detalle must not
        /// be null, or the foreach throws; an empty list sends no lines.
        /// </summary>
        public static BERespuesta registrar(BETransferencia aux)
        {
            var response = new BERespuesta();

            DataModelsMast.tbl_transferencia transferencia = new DataModelsMast.tbl_transferencia();
            transferencia.trf_int_estado = aux.trf_int_estado;
            transferencia.trf_dat_fechafin = aux.trf_dat_fechafin;
            transferencia.trf_int_turnofin = aux.trf_int_turnofin;
            transferencia.trf_int_id = aux.trf_int_id;

            List<DataModelsMast.tbl_transferencia_detalle> detalle = new List<DataModelsMast.tbl_transferencia_detalle>();

            // Each line carries only its detail id, received quantity, causa raiz and modification
            // date. Product, insumo, ordered quantities and trd_dec_confirmaingreso are not
            // copied.
            foreach (var item in aux.detalle)
            {
                DataModelsMast.tbl_transferencia_detalle transferenciaDetalle = new DataModelsMast.tbl_transferencia_detalle();
                transferenciaDetalle.trd_dat_fechamodificacion = item.trd_dat_fechamodificacion;
                transferenciaDetalle.trd_dec_cantidadingreso = item.trd_dec_cantidadingreso;
                transferenciaDetalle.trd_int_causaraiz = item.trd_int_causaraiz;
                transferenciaDetalle.trd_int_detalle = item.trd_int_detalle;
                detalle.Add(transferenciaDetalle);
            }
            
            // One call sends the header and all its lines together, and any result other than true
            // is reported as a failure.
            if (DATransferencia.actualizar(transferencia, detalle) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }

        public static List<BETransferencia> ListarPendientes(int idlocaldestino)
        {
            var listadodatamodel = DATransferencia.listarPendientes(idlocaldestino);
            List<BETransferencia> transferencias = new List<BETransferencia>();
            foreach (var item in listadodatamodel)
            {
                List<BETransferenciaDetalle> listarTransferenciaDetalle = new List<BETransferenciaDetalle>();
                // trf_dat_fechafin, trf_int_turnofin and items are not filled and keep their
                // defaults.
                BETransferencia transferencia = new BETransferencia()
                {
                    trf_int_id = item.trf_int_id,
                    trf_vch_serie = item.trf_vch_serie,
                    trf_vch_numero = item.trf_vch_numero,
                    trf_int_localorigen = item.trf_int_localorigen,
                    trf_int_localdestino = item.trf_int_localdestino,
                    trf_dat_fecha = item.trf_dat_fecha,
                    trf_int_estado = item.trf_int_estado,
                    trf_int_turno = item.trf_int_turno
                };

                // This makes one extra data-layer call per pending transfer, so N pending
                // transfers cost N + 1 calls.
                var listadodatamodeldetalle = DATransferencia.listarDetalle(item.trf_int_id);


                foreach (var itemdetalle in listadodatamodeldetalle)
                {
                    // Only the identifiers and the ordered and produced quantities are copied. The
                    // received, confirmed, causa raiz and saldo fields stay at their defaults.
                    BETransferenciaDetalle transferenciaDetalle = new BETransferenciaDetalle()
                    {

                        trf_int_id = itemdetalle.trf_int_id,
                        trd_int_detalle = itemdetalle.trd_int_detalle,
                        trd_int_producto = itemdetalle.trd_int_producto,
                        trd_int_insumo = itemdetalle.trd_int_insumo,
                        trd_dec_cantidadpedido = itemdetalle.trd_dec_cantidadpedido,
                        trd_dec_cantidadproduccion = itemdetalle.trd_dec_cantidadproduccion,
                    };
                    listarTransferenciaDetalle.Add(transferenciaDetalle);
                }
                transferencia.detalle = listarTransferenciaDetalle;

                transferencias.Add(transferencia);
            }
            return transferencias;
        }

        /// <summary>
        /// Returns the data layer's own list after setting saldo on each entry in place.
        /// </summary>
        public static List<BETransferenciaDetalle> ListarPendientesCheck(int idlocaldestino)
        {
            List<BETransferenciaDetalle> listarTransferenciaDetalle = DATransferencia.listarPendientesCheck(idlocaldestino);
            
            foreach (var item in listarTransferenciaDetalle)
            {
                // saldo is the confirmed quantity minus the received quantity: confirmed 8 and
                // received 10 give -2. With no confirmation the confirmed value counts as zero, so
                // received 10 gives -10.
                if (item.trd_dec_confirmaingreso != null)
                {
                    item.saldo = item.trd_dec_confirmaingreso.Value - item.trd_dec_cantidadingreso;
                }
                else
                {
                    item.saldo = 0m - item.trd_dec_cantidadingreso;
                }
            }

            return listarTransferenciaDetalle;
        }

        public static BERespuesta sincronizar(int id)
        {
            var response = new BERespuesta();

            if (DATransferencia.sincronizar(id) == true)
            {
                response.exito = true;
            }
            else
            {
                response.exito = false;
            }

            return response;
        }

        /// <summary>
        /// Takes a detail id, where sincronizar takes a transfer id; both report only exito.
        /// </summary>
        public static BERespuesta sincronizarcheck(int iddetalle)
        {
            var response = new BERespuesta();

            if (DATransferencia.sincronizarcheck(iddetalle) == true)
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
