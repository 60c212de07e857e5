using System;

namespace WCF_Ixdato.BE
{
    public class BEInventarioDetalle
    {
        public int inv_int_id; //fk inventario
        public int ivd_int_detalle; //pk inventariodetalle
        public int ivd_int_item; //insumo / producto
        /// <summary>
        /// 1 means an insumo and 2 means a product. This decides what ivd_int_item refers to.
        /// </summary>
        public int ivd_int_tipoitem; //1 insumo 2 producto
        public decimal ivd_dec_cantidad; //stock del sistema al momento del revisar, solo de referencia
        public decimal ivd_dec_cantidadreal; //la cantidad revisada fisica
        public decimal? ivd_dec_cantidadconfirmada;
        public int ivd_int_causaraiz; //si falta o sobre se asigna la causa raiz
        public DateTime ivd_dat_revisado;
        public int inv_int_local;
        public int inv_int_turno;
        /// <summary>
        /// Holds the difference between the system quantity and the counted quantity.
        /// </summary>
        public decimal saldo; //diferencia entra la cantidad y la cantidad real
    }
}
