using System;
using System.Collections.Generic;
using System.Linq;
using DataModelsMast;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.DA
{
    /// <summary>
    /// Payroll lines of one run with the employee's account and the person's document and name.
    /// The person row shares its id with the employee row. totalcuenta is the account number from
    /// its fourth character on, the same rule BLPlanilla applies to the master account.
    /// </summary>
    public static class DAPlanilla
    {
        public static List<BEPlanilla> ListarPlanillaHaberes(int id)
        {
            return listar(id, true, "DAPlanilla.ListarPlanillaHaberes");
        }
        public static List<BEPlanilla> ListarPlanillaOtros(int id)
        {
            return listar(id, false, "DAPlanilla.ListarPlanillaOtros");
        }
        /// <summary>
        /// haberes keeps the lines with a sgo_dec_pagoquintacategoria above 0; otherwise those with
        /// a sgo_dec_pagorecargaconsumo above 0.
        /// </summary>
        private static List<BEPlanilla> listar(int id, bool haberes, string metodo)
        {
            try
            {
                using (var db = new Db9bdbe0FexmastDB("cnx_dorsaren"))
                {
                    return (from det in db.tbl_sgo_planilladetalle
                            join emp in db.tbl_sgo_empleado on det.sgo_int_empleado equals emp.sgo_int_empleado
                            join per in db.tbl_sgo_persona on emp.sgo_int_empleado equals per.sgo_int_persona
                            where det.sgo_int_planilla.Equals(id) && (haberes ? det.sgo_dec_pagoquintacategoria : det.sgo_dec_pagorecargaconsumo) > 0
                            select new { det, emp, per }).ToList()
                            .Select(x => new BEPlanilla
                            {
                                sgo_vch_nrocuenta = x.emp.sgo_vch_nrocuenta,
                                sgo_int_tipodocumentoidentidad = x.per.sgo_int_tipodocumentoidentidad,
                                sgo_vch_nrodocumentoidentidad = x.per.sgo_vch_nrodocumentoidentidad,
                                empleado = x.per.sgo_vch_apellidop + " " + x.per.sgo_vch_apellidom + " " + x.per.sgo_vch_nombre,
                                sgo_dec_pagoquintacategoria = x.det.sgo_dec_pagoquintacategoria,
                                sgo_dec_pagorecargaconsumo = x.det.sgo_dec_pagorecargaconsumo,
                                totalcuenta = Convert.ToInt64(x.emp.sgo_vch_nrocuenta.Substring(3))
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                Helper.LogSentryIO(ex, metodo, $"id: {id}");
                return null;
            }
        }
    }
}
