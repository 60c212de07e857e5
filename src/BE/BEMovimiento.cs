/*
 * Holds a movement entry: ids for the manual entry, compra menor, item type, insumo, user, local,
 * turno and caja, plus quantity, cost, ingreso and salida decimals and an observation. Two dates
 * are kept, dfecha as a DateTime and fechaconsumo as a string.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BEMovimiento
    {
        public int idmanual;
        public int idcompramenor;
        public int estado;
        public int idtipoitem;
        public int idinsumo;
        public decimal ncantidad;
        public decimal ncosto;
        public DateTime dfecha;
        public string fechaconsumo;
        public int idusuario;
        public int idlocal;
        public int idturno;
        public int idcaja;
        public int tipo;
        public int idobservacion;
        public string cobservacion;
        public decimal ingreso;
        public decimal salida;
        public DateTime dfecha_usuario; //fecha del usuario con gmt de cada pais
    }
}
