/*
 * Holds one payroll row read by BLPlanilla: account, document type and number, employee name, two
 * payment amounts, and a long totalcuenta that the file header adds up.
 */
namespace WCF_Ixdato.BE
{
    public class BEPlanilla
    {
        public string sgo_vch_nrocuenta;
        public int sgo_int_tipodocumentoidentidad;
        public string sgo_vch_nrodocumentoidentidad;
        public string empleado;
        public decimal sgo_dec_pagoquintacategoria;
        public decimal sgo_dec_pagorecargaconsumo;
        public long totalcuenta;
    }
}
