/*
 * Holds one transferencia line: product or insumo id, and ordered, produced, received and
 * optionally confirmed quantities, with causa raiz and detail ids.
 * BLTransferencia.ListarPendientesCheck sets saldo to the confirmed quantity minus the received
 * quantity.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BETransferenciaDetalle
    {

        public DateTime trd_dat_fechamodificacion;
        public decimal trd_dec_cantidadingreso;
        public int trd_int_causaraiz;
        public int trd_int_detalle;
        public int trf_int_id;
        public int trd_int_producto;
        public int trd_int_insumo;
        public decimal trd_dec_cantidadpedido;
        public decimal trd_dec_cantidadproduccion;
        public decimal? trd_dec_confirmaingreso;
        public decimal saldo;
    }
}
