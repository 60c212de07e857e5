/*
 * Holds an inventario header: number, turno, local, estado, creation time and user, an items
 * count, and a detalle list that stays null unless it is assigned.
 */
using System;
using System.Collections.Generic;

namespace WCF_Ixdato.BE
{
    public class BEInventario
    {
        public int idanterior;
        public string inv_vch_numero;
        public int inv_int_turno;
        public int inv_int_local;
        public int inv_int_estado;
        public DateTime inv_dat_creacion;
        public int usr_int_creacion;
        public int items;
        public List<BEInventarioDetalle> detalle;
    }
}
