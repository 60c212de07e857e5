/*
 * Holds the header fields of a moneda inventory: idanterior, user, local, date and turno.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BEInventarioMoneda
    {
        public int idanterior;
        public int idusuario;
        public int idlocal;
        public DateTime dfecha;
        public int idturno;

    }
}
