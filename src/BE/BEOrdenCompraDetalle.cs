/*
 * Holds one orden de compra line, tied to its header by oco_int_id: product and insumo ids,
 * ordered, received and confirmed quantities, a causa raiz id, a saldo, and unit and insumo
 * strings. Only the confirmed quantity is nullable.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BEOrdenCompraDetalle
    {
        public DateTime ocd_dat_fechamodificacion;
        public decimal ocd_dec_cantidadingreso;
        public decimal? ocd_dec_confirmaingreso;
        public int ocd_int_causaraiz;
        public int ocd_int_detalle;
        public int oco_int_id;
        public int ocd_int_producto;
        public int ocd_int_insumo;
        public decimal ocd_dec_cantidadpedido;
        public decimal saldo;

        public string udespacho;
        public string umedida; //unidad de medida

        public string insumo;

        public int unidadcompra;
    }
}
