/*
 * Holds a caja session: opening and closing dates and users, initial and final balances,
 * nsincronizado, and local and empresa ids. Unset DateTime fields hold DateTime.MinValue, not
 * null.
 */
using System;

namespace WCF_Ixdato.BE
{
    public class BECaja
    {
        public int idcaja;
        public DateTime dfechaapertura;
        public int idusuarioapertura;
        public DateTime dfechacierre;
        public int idusuariocierre;
        public decimal nsaldofinal;
        public int nsincronizado;
        public decimal nsaldoinicial;
        public int idlocal;
        public int idempresa;
        public int auto; //no es columna
    }
}
