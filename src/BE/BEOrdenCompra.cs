/*
 * Holds an orden de compra header: estado, closing date and turno, id, serie and numero,
 * proveedor, destination local, order and dispatch dates, an items count, and a detalle list that
 * stays null unless it is assigned.
 */
using System;
using System.Collections.Generic;

namespace WCF_Ixdato.BE
{
    public class BEOrdenCompra
    {
        public int oco_int_estado;
        public DateTime oco_dat_fechafin;
        public int oco_int_turnofin;
        public int oco_int_id;
        public int items;
        public string oco_vch_serie;
        public string oco_vch_numero;
        public int oco_int_proveedor;
        public int oco_int_localdestino;
        public DateTime oco_dat_fecha;
        public DateTime oco_dat_fechadespacho;
        public List<BEOrdenCompraDetalle> detalle; 
    }
}
