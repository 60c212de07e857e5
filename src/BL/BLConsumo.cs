/*
 * Feeds consumption data into DAConsumo in three ways: saving one consumption record, making sure
 * yesterday's production row exists, and replaying the stock movements of a date range. Only
 * registrar can report exito false. The other two set it true once their calls return, and
 * exceptions are not caught here.
 */
using System;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using DataModelsMast;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.BL
{
    public class BLConsumo
    {
        public static BERespuesta registrar(BEConsumo aux)
        {
            BERespuesta respuesta = new BERespuesta();

            tbconsumo entidad = new tbconsumo()
            {
                his_int_local = aux.his_int_local,
                his_int_insumo = aux.his_int_insumo,
                his_int_turno = aux.his_int_turno,
                his_dat_fecha = aux.his_dat_fecha,
                his_dec_venta = aux.his_dec_venta,
                his_dec_movimiento = aux.his_dec_movimiento,
                his_dec_transferencia = aux.his_dec_transferencia,
                his_dec_ordencompra = aux.his_dec_ordencompra,
                his_dec_revision = aux.his_dec_revision,
                his_dec_saldofinal = aux.his_dec_saldofinal,
                his_dat_usuario = aux.his_dat_usuario
            };

            // Only an update is attempted, with no lookup and no insert path.
            if (DAConsumo.actualizar(entidad))
            {
                respuesta.exito = true;
            }
            else
            {
                respuesta.exito = false;
            }

            return respuesta;
        }

        public static BERespuesta saldosProduccion()
        {
            // The day is converted to Peru local time before a day is subtracted, so "yesterday"
            // follows the local calendar rather than UTC.
            DateTime now = DateTimeSystem.Peru(DateTime.UtcNow);
            now = now.AddDays(-1);

            BERespuesta respuesta = new BERespuesta();

            string fecha = now.ToString("yyyy-MM-dd");

            var consumo = DAConsumo.obtener(fecha, 8, 2); //Loc: Prod, Prm: Turno 2

            // inicializar is called only when no row is found, so repeated calls for the same day
            // do not initialize it again.
            if (consumo == null)
            {
                DAConsumo.inicializar(fecha, 8, 2);
            }

            respuesta.exito = true;

            return respuesta;
        }

        public static BERespuesta IngresosYSalidas(string ini, string fin)
        {
            BERespuesta respuesta = new BERespuesta();

            // Padding turns plain dates into whole-day bounds: ini X becomes "X 00:00:00" and fin
            // Y becomes "Y 23:59:59".
            string iniF = ini + " 00:00:00";
            string finF = fin + " 23:59:59";

            var movimientos = DAMovimiento.listar(iniF, finF);

            foreach (var movimiento in movimientos)
            {
                // Movements are passed one at a time. An exception from one call ends the loop,
                // and the remaining movements are not sent.
                DAConsumo.movimientos(movimiento);
            }

            respuesta.exito = true;

            return respuesta;
        }
    }
}
