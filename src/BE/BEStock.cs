/*
 * Holds a stock figure keyed by producto, insumo and local ids, with a date. BLStock copies every
 * field.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BEStock
    {
        public int pro_int_id;
        public int ins_int_id;
        public int loc_int_id;
        public decimal sto_dec_actual;
        public DateTime sto_dat_fecha;
    }
}
