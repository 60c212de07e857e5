/*
 * Handles inventory counts from locals and the checks still pending on them. registrar upserts an
 * inventory header together with its detail lines. A lookup by local, idanterior and number
 * decides whether the header is registered or updated. ListarPendientesCheck fetches pending
 * detail lines for a destination local and fills in each line's saldo before returning them.
 * sincronizarcheck passes a single detail id on to DAInventario.
 */
using System.Collections.Generic;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using DataModelsMast;

namespace WCF_Ixdato.BL
{
    public class BLInventario
    {
        public static BERespuesta registrar(BEInventario aux)
        {
            BERespuesta respuesta = new BERespuesta();

            tbl_tallevo_inventario entidad = null;

            // Sending the same local, idanterior and number again finds the existing row and leads
            // to an update instead of a second insert.
            var inventario = DAInventario.obtener(aux.inv_int_local, aux.idanterior, aux.inv_vch_numero);

            if (inventario == null)
            {
                entidad = new tbl_tallevo_inventario()
                {
                    idanterior = aux.idanterior,
                    inv_vch_numero = aux.inv_vch_numero,
                    inv_int_turno = aux.inv_int_turno,
                    inv_int_local = aux.inv_int_local,
                    inv_int_estado = aux.inv_int_estado,
                    inv_vch_observacion = "",
                    inv_vch_pccreacion = "",
                    inv_dat_creacion = aux.inv_dat_creacion,
                    usr_int_creacion = aux.usr_int_creacion
                };
            }
            else
            {
                // For an existing inventory the header carries only its inv_int_id, so incoming
                // header values such as estado or turno are not passed to the update.
                entidad = new tbl_tallevo_inventario()
                {
                    inv_int_id = inventario.inv_int_id
                };
            }

            List<tbl_tallevo_inventario_detalle> lista = new List<tbl_tallevo_inventario_detalle>();

            // Detail lines are built the same way on both paths. Each keeps the inv_int_id sent
            // with its item, not the id found by the lookup.
            foreach (var item in aux.detalle)
            {
                tbl_tallevo_inventario_detalle detalle = new tbl_tallevo_inventario_detalle()
                {
                    inv_int_id = item.inv_int_id,
                    ivd_int_item = item.ivd_int_item,
                    ivd_int_tipoitem = item.ivd_int_tipoitem,
                    ivd_dec_cantidad = item.ivd_dec_cantidad,
                    ivd_dec_cantidadreal = item.ivd_dec_cantidadreal,
                    ivd_int_causaraiz = item.ivd_int_causaraiz
                };

                lista.Add(detalle);
            }

            if (inventario == null)
            {
                if (DAInventario.registrar(entidad, lista))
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
                if (DAInventario.actualizar(entidad, lista))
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

        public static List<BEInventarioDetalle> ListarPendientesCheck(int idlocaldestino)
        {
            List<BEInventarioDetalle> lista = DAInventario.listarPendientesCheck(idlocaldestino);

            foreach (var item in lista)
            {
                if (item.ivd_dec_cantidadconfirmada.HasValue)
                {
                    // saldo is the confirmed amount minus cantidad: confirmed 8 and cantidad 10
                    // give -2.
                    item.saldo = item.ivd_dec_cantidadconfirmada.Value - item.ivd_dec_cantidad;
                }
                else
                {
                    // With no confirmation the confirmed amount counts as zero, so cantidad 10
                    // gives a saldo of -10.
                    item.saldo = 0m - item.ivd_dec_cantidad;
                }
            }

            return lista;
        }

        public static BERespuesta sincronizarcheck(int iddetalle)
        {
            BERespuesta respuesta = new BERespuesta();

            // exito mirrors the boolean returned for this single detail id.
            if (DAInventario.sincronizarcheck(iddetalle))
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
