/*
 * Reconciles one day's stock ledger for a local against its recorded balances. validarKardex pulls
 * the opening entries and every inflow, outflow and check list from DAKardex, adding extra
 * transfer and transformation lists for local 8. It sums ingreso and salida per insumo and
 * compares the net with the balance list. Each mismatch becomes a message and, depending on
 * actualiza, on the local and on whether fecha is today in Peru time, an adjustment row or SQL
 * updates are written. The mismatch text is emailed and returned; a day with no mismatch, or any
 * exception, returns an empty string.
 */
using System;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using WCF_Ixdato.Util;
using System.Configuration;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace WCF_Ixdato.BL
{
    /// <summary>
    /// Holds a single static entry point and keeps no state between calls.
    /// </summary>
    public class BLKardex
    {
        /// <summary>
        /// fecha is expected as a date-only string in yyyy-MM-dd form. It is concatenated with time
        /// suffixes for the range, parsed by DateTime.Parse, and compared as text with today's Peru
        /// date, so a string in another format never counts as today.
        /// </summary>
        public static string validarKardex(int idlocal, string fecha, bool actualiza)
        {
            try
            {
                // desde and hasta bracket the whole day, from 00:00:00 to 23:59:59, for the
                // range-based queries; the opening lists and sales take fecha alone.
                var desde = fecha + " 00:00:00";
                var hasta = fecha + " 23:59:59";

                // The alias is read only for the email subject, but it is fetched first, so a
                // failed lookup ends the run in the catch block before any ledger query.
                var local = DALocal.obtener(idlocal).calias;

                var kardex = new List<BEKardex>();

                // saldo is the reference list; its ingreso field is the quantity the ledger net is
                // compared with, not an inflow.
                var saldo = DAKardex.saldoinicial(idlocal, fecha);
                var in_saldo = DAKardex.in_saldoinicial(idlocal, fecha);
                var in_mov = DAKardex.in_movimientos(idlocal, desde, hasta);
                var in_orden = DAKardex.in_ordencompra(idlocal, desde, hasta);
                var in_transferencia = DAKardex.in_transferencia(idlocal, desde, hasta);
                var out_mov = DAKardex.out_movimientos(idlocal, desde, hasta);
                var out_venta = DAKardex.out_ventas(idlocal, fecha);
                var check_inventario = DAKardex.check_inventarios(idlocal, desde, hasta);
                var check_transferencia_origen = DAKardex.check_transferenciasOrigen(idlocal, desde, hasta);
                var check_transferencia_destino = DAKardex.check_transferenciasDestino(idlocal, desde, hasta);
                var check_orden = DAKardex.check_ordencompra(idlocal, desde, hasta);
                DAKardex.foto_inventarios(idlocal, desde);
                // The opening entries go into the combined list with the movements, so the
                // per-insumo net below includes the opening quantity along with every movement and
                // check list.
                kardex.AddRange(in_saldo);
                kardex.AddRange(in_mov);
                kardex.AddRange(in_orden);
                kardex.AddRange(in_transferencia);
                kardex.AddRange(out_mov);
                kardex.AddRange(out_venta);
                kardex.AddRange(check_inventario);
                kardex.AddRange(check_transferencia_origen);
                kardex.AddRange(check_transferencia_destino);
                kardex.AddRange(check_orden);

                // Local 8 alone adds outgoing transfers and the transformation lists; every other
                // local uses only the common lists above.
                if (idlocal.Equals(8))
                {
                    var out_transferencia = DAKardex.out_transferencia(idlocal, desde, hasta);
                    var in_otros = DAKardex.in_transformacionOtros(idlocal, desde, hasta);
                    var in_frutas = DAKardex.in_transformacionFrutas(idlocal, desde, hasta);
                    var out_transformacion = DAKardex.out_transformacionFrutas(idlocal, desde, hasta);
                    var check_transformacion = DAKardex.check_transformacion(idlocal, desde, hasta);
                    var check_transformacionPedidos = DAKardex.check_transformacionPedidos(idlocal, desde, hasta);
                    var check_transformacionAjustes = DAKardex.check_transformacionAjustes(idlocal, desde, hasta);
                    kardex.AddRange(out_transferencia);
                    kardex.AddRange(in_otros);
                    kardex.AddRange(in_frutas);
                    kardex.AddRange(out_transformacion);
                    kardex.AddRange(check_transformacion);
                    kardex.AddRange(check_transformacionPedidos);
                    kardex.AddRange(check_transformacionAjustes);
                }

                // Entries are grouped by insumo and their ingreso and salida summed. For example,
                // ingreso 40 and 10 with salida 30 give one row of ingreso 50 and salida 30, a net
                // of 20.
                var total = kardex.GroupBy(g => new { g.insumo })
                    .Select(detalle => new BEKardex
                    {
                        insumo = detalle.First().insumo,
                        ingreso = detalle.Sum(c => c.ingreso),
                        salida = detalle.Sum(c => c.salida)
                    }).ToList();

                var mensajes = new List<BEKardex>();

                // Each grouped insumo is matched against the first saldo entry with the same
                // insumo. An insumo with no saldo entry, or a saldo entry with no ledger rows, is
                // never reported.
                foreach (var s in total)
                {
                    foreach (var i in saldo)
                    {
                        if (s.insumo.Equals(i.insumo))
                        {
                            var aux = s.ingreso - s.salida;

                            // Equality is exact, so any non-zero difference counts as a mismatch.
                            if (aux.Equals(i.ingreso))
                            {
                                break;
                            }
                            else
                            {
                                var be = new BEKardex()
                                {
                                    insumo = s.insumo,
                                    nombreinsumo = DAInsumo.obtener(s.insumo).cnombreinsumo,
                                    cantidad_kardex = s.ingreso - s.salida,
                                    cantidad_saldo = i.ingreso,
                                    ingreso = s.ingreso,
                                    salida = s.salida
                                };
                                // The message shows the ledger net next to the recorded stock and
                                // ends with a semicolon, because messages are concatenated without
                                // line breaks.
                                be.mensaje = "Insumo " + be.nombreinsumo + " cantidad Kardex: " + (s.ingreso - s.salida).ToString() + " Cantidad Stock = " + be.cantidad_saldo.ToString() + "; ";


                                // The adjustment is dated fecha at midnight with a user time of
                                // 23:59 that day. ncantidad is the size of the gap and tipo its
                                // direction: net 20 against stock 25 gives ncantidad 5 with tipo
                                // 1, and against stock 18 gives ncantidad 2 with tipo 0.
                                var hora = DateTime.Parse(fecha + " 23:59");
                                //insertar inventario ajuste
                                var regularizar = new DataModelsMast.tbcompramenor()
                                {
                                    estado = 1,
                                    idtipoitem = 0,
                                    idinsumo = be.insumo,
                                    ncantidad = be.cantidad_saldo - be.cantidad_kardex > 0 ? be.cantidad_saldo - be.cantidad_kardex : be.cantidad_kardex - be.cantidad_saldo,
                                    ncosto = 0,
                                    dfecha = DateTime.Parse(fecha),
                                    idusuario = 1,
                                    idlocal = idlocal,
                                    idturno = 2,
                                    idcaja = 0,
                                    tipo = (be.cantidad_saldo - be.cantidad_kardex > 0) ? 1 : 0,
                                    idobservacion = 1,
                                    cobservacion = "AJUSTE SISTEMA",
                                    dfecha_usuario = hora,
                                    nsincronizado = 1
                                };

                                if (actualiza)
                                {
                                    // The adjustment row is written only for a past day and never
                                    // for local 8, whose balances are overwritten instead by the
                                    // SQL built further down.
                                    if (DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyy-MM-dd") != fecha && idlocal != 8)
                                    {
                                        DAKardex.regularizar(regularizar);
                                    }
                                }
                                // The mismatch is reported whether or not an adjustment was
                                // written, so with actualiza false the method only reports.
                                mensajes.Add(be);
                            }
                            // Stops after the first matching saldo entry, so later duplicates of
                            // the same insumo are not compared.
                            break;
                        }
                    }
                }

                var aux_string = new StringBuilder();

                // With no mismatches nothing is sent and execution falls through to the
                // empty-string return.
                if (mensajes.Count > 0)
                {
                    string sql = "";
                    foreach (var mensaje in mensajes)
                    {
                        // For outlet 8 on a past day with actualiza, the recorded closing balance
                        // and current stock are overwritten with the ledger figure. The message
                        // then becomes the SQL text instead of the readable line.
                        if (DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyy-MM-dd") != fecha && idlocal.Equals(8))
                        {
                            sql = "update tbconsumo set his_dec_saldofinal = " + mensaje.cantidad_kardex.ToString() + " where his_int_turno = 2 and his_dat_fecha ='" + DateTime.Parse(fecha).ToString("yyyy-MM-dd") + "' and his_int_local = " + idlocal.ToString() + " and his_int_insumo = " + mensaje.insumo.ToString() + ";";
                            if (actualiza) DAKardex.regularizar(sql);
                            sql = "update tbl_stock set sto_dec_actual = " + mensaje.cantidad_kardex.ToString() + " where loc_int_id = " + idlocal.ToString() + " and ins_int_id = " + mensaje.insumo.ToString() + ";";
                            if (actualiza) DAKardex.regularizar(sql);


                        }
                        else if (DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyy-MM-dd") == fecha && idlocal.Equals(8))
                        {
                            // On the current day local 8 only gets the stock update text appended;
                            // it is not executed even when actualiza is set.
                            sql = "update tbl_stock set sto_dec_actual = " + mensaje.cantidad_kardex.ToString() + " where loc_int_id = " + idlocal.ToString() + " and ins_int_id = " + mensaje.insumo.ToString() + ";";

                        }
                        else
                        {
                            sql = mensaje.mensaje;
                        }
                        // Only the last value of sql is appended, so a past-day line for local 8
                        // carries the stock update and not the tbconsumo one. The branch depends
                        // only on fecha and idlocal, so SQL lines and readable lines are never
                        // mixed in one run.
                        aux_string.Append(sql);
                    }

                    // One email per run carries every mismatch line, with the local alias and
                    // fecha in the subject, and the same text is returned to the caller.
                    Helper.EnviarCorreo(ConfigurationManager.AppSettings["MAILGUN_TO"], "Kardex " + local + " " + fecha, aux_string.ToString(), null);
                    return aux_string.ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the method name and all three arguments, then reported
                // as an empty string, the same value a day without mismatches returns.
                MethodBase methodInfo = MethodInfo.GetCurrentMethod();
                Helper.LogSentryIO(ex, methodInfo.Name, $"idlocal: {idlocal} fecha: {fecha} actualiza: {actualiza}");
                return "";
            }
            return "";
        }
    }
}
