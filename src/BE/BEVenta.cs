/*
 * Holds a sale header as auto-properties: ids for venta, user, local, caja, turno, boleta, empresa
 * and moneda, price and tax amounts, customer data, anulada and _ncd fields, plus items and a
 * detalle list. BLVenta.registrar copies every property except items and detalle into a tbventa
 * row, so detail lines must go through BLVenta.registrardetalle one at a time.
 */
using System;
using System.Collections.Generic;

namespace WCF_Ixdato.BE
{
    public class BEVenta
    {
        public int idventa { get; set; }
        public decimal npreciototal { get; set; }
        public DateTime dfecha { get; set; }
        public string nnumeroboleta { get; set; }
        public int idusuario { get; set; }
        public int idlocal { get; set; }
        public string nruc { get; set; }
        public int ntipoticket { get; set; }
        public int idcaja { get; set; }
        public int idturno { get; set; }
        public decimal nigv { get; set; }
        public decimal nservicio { get; set; }
        public decimal nvalorreal { get; set; }
        public int nanulada { get; set; }
        public int nsincronizada_anulada { get; set; }
        public string ccliente { get; set; }
        public int idboleta { get; set; }
        public int nmodalidadpago { get; set; }
        public int idempresa { get; set; }
        public string cclienteubigeo { get; set; }
        public string cclientedireccion { get; set; }
        public string cclientecorreo { get; set; }
        public int idmoneda { get; set; }
        public decimal ntipocambio { get; set; }
        public string cmotivo_ncd { get; set; }
        public string nnumeroboleta_ncd { get; set; }
        public int idtipoticket_ncd { get; set; }
        public DateTime dfechacaja { get; set; }
        public int items { get; set; }
        public List<BEVentaDetalle> detalle { get; set; }


        /// <summary>
        /// Without this constructor, the three-argument constructor below would leave the class
        /// with no parameterless constructor, and new BEVenta() would not compile.
        /// </summary>
        public BEVenta()
        {

        }
        /// <summary>
        /// Sets only idventa, npreciototal and dfecha. Every other property keeps its default (0,
        /// null or DateTime.MinValue), so detalle is null.
        /// </summary>
        public BEVenta(int _idventa, decimal _npreciototal, DateTime _dfecha)
        {
            idventa = _idventa;
            npreciototal = _npreciototal;
            dfecha = _dfecha;
        }
    }
}
