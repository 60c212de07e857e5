/*
 * Holds a transferencia header between an origin local and a destination local: estado, closing
 * date and turno, id, serie and numero, turno, date, items count and detalle lines.
 * BLTransferencia.registrar reads only the estado, fechafin, turnofin and id fields.
 */
using System;
using System.Collections.Generic;

namespace WCF_Ixdato.BE
{
    public class BETransferencia
    {
        public int trf_int_estado;
        public DateTime trf_dat_fechafin;
        public int trf_int_turnofin;
        public int trf_int_id;
        public int items;
        public string trf_vch_serie;
        public string trf_vch_numero;
        public int trf_int_localorigen;
        public int trf_int_localdestino;
        public int trf_int_turno;
        public DateTime trf_dat_fecha;
        public List<BETransferenciaDetalle> detalle; 
    }
}
