using System;

namespace WCF_Ixdato.BE
{
    public class BEConsumo
    {
        /// <summary>
        /// Wild id of a transfer, order or receipt. It is currently unused.
        /// </summary>
        public int his_int_id; //id salvaje de transferencia pedido o ingreso -sin uso en este momento-
        public int his_int_local;
        public int his_int_insumo;
        public int his_int_turno;
        public DateTime his_dat_fecha; //fecha de ingreso, movimiento, transferencia, ordencompra
        public decimal his_dec_venta;
        public decimal his_dec_movimiento;
        public decimal his_dec_ingreso;
        public decimal his_dec_salida;
        public decimal his_dec_transferencia;
        public decimal his_dec_ordencompra;
        /// <summary>
        /// his_dec_revision is the value used by the inventory.
        /// </summary>
        public decimal his_dec_revision; //se ocupa en el inventario
        public decimal his_dec_saldofinal;
        public DateTime his_dat_usuario;
    }
}
