/*
 * Copies incoming cash-box and cash-box movement objects field by field onto tbcaja and
 * tbcajamovimiento entities and hands them to DACaja, reporting the outcome in a BERespuesta. Cash
 * boxes are upserted: a lookup by idcaja and idlocal decides between insert and update. Movements
 * go straight to DACaja.movimientos with no lookup.
 */
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using DataModelsMast;

namespace WCF_Ixdato.BL
{
    public class BLCaja
    {
        /// <summary>
        /// exito is true only when the chosen insert or update returns true.
        /// </summary>
        public static BERespuesta registrar(BECaja aux)
        {
            BERespuesta respuesta = new BERespuesta();

            tbcaja entidadCaja = new tbcaja()
            {
                idcaja = aux.idcaja,
                dfechaapertura = aux.dfechaapertura,
                idusuarioapertura = aux.idusuarioapertura,
                dfechacierre = aux.dfechacierre,
                idusuariocierre = aux.idusuariocierre,
                nsaldofinal = aux.nsaldofinal,
                nsincronizado = aux.nsincronizado,
                nsaldoinicial = aux.nsaldoinicial,
                idlocal = aux.idlocal,
                idempresa = aux.idempresa,
                auto = aux.auto
            };

            // The lookup needs both ids, so the same idcaja under a different idlocal is not found
            // and goes down the insert path.
            var caja = DACaja.obtener(aux.idcaja, aux.idlocal);

            if (caja == null)
            {
                if (DACaja.insertar(entidadCaja))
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
                // The update receives the same fully mapped entity that an insert would, including
                // nsincronizado and auto.
                if (DACaja.actualizar(entidadCaja))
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
        /// This method only copies fields and translates the boolean from DACaja.movimientos. Any
        /// handling of repeated movements rests with that call.
        /// </summary>
        public static BERespuesta movimientos(BECajaMovimiento aux)
        {
            BERespuesta respuesta = new BERespuesta();

            tbcajamovimiento entidadCajaMovimiento = new tbcajamovimiento()
            {
                idcajamovimiento = aux.idcajamovimiento,
                idcaja = aux.idcaja,
                nmovimiento = aux.nmovimiento,
                idmovimiento = aux.idmovimiento,
                nsincronizado = aux.nsincronizado,
                cobservacion = aux.cobservacion,
                idlocal = aux.idlocal,
                auto = aux.auto
            };

            if (DACaja.movimientos(entidadCajaMovimiento))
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
