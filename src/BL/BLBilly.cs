/*
 * Sends the manual vouchers pending for a local to the remote service. Each voucher is first
 * processed in the database, its trama is then fetched, and the voucher is marked synchronized
 * only when the service reports exito. One ServiceClient serves the whole batch. An error on one
 * voucher is logged and the loop continues.
 */
using System;
using System.Collections.Generic;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using WCF_Ixdato.ServiceReference1;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.BL
{
    public class BLBilly
    {
        public static void procesarManual(string idlocal)
        {
            try
            {
                List<SincronizadorBE> lista = DABilly.FEX_listarComprobantesManuales(idlocal);

                // An empty list skips creating the client.
                if (lista.Count > 0)
                {
                    var servicio = new ServiceClient();
                    BERespuestaSunat respuesta = new BERespuestaSunat();

                    int idComprobante = 0;
                    string trama = string.Empty;
                    foreach (var comprobante in lista)
                    {
                        idComprobante = DABilly.FEX_procesarComprobanteManuales(comprobante.numerocomprobante, comprobante.tipoticket.ToString(), comprobante.empresa, comprobante.usuario);

                        // An id of 0 is treated as not processed, so no trama is fetched and no
                        // service call is made for that voucher.
                        if (!idComprobante.Equals(0))
                        {
                            trama = DABilly.FEX_obtenerTramaManual(idComprobante);

                            try
                            {
                                // When exito is false the voucher is not marked, and no error is
                                // logged.
                                respuesta = servicio.procesarComprobante(comprobante.ruc, comprobante.tipocomprobante, comprobante.numerocomprobante, trama, true, false);
                                
                                if (respuesta.exito)
                                {
                                    DABilly.FEX_sincronizarComprobantesManuales(comprobante.id);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catching here keeps one failing call from stopping the rest of
                                // the batch.
                                Helper.LogSentryIO(ex, "procesarBoletasManual", idlocal);
                            }
                        }                       
                    }
                    servicio.Close();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, "procesarBoletasManual", idlocal);
            }
        }
    }
}
