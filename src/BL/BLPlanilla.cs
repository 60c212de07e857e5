/*
 * Builds two fixed-width text payment files from the payroll rows that DAPlanilla returns for an
 * id. Each generator reads the CUENTA_CORRIENTE_MAESTRA app setting and writes one header line
 * that starts with 1. That header holds the row count, the date, the account, an amount sum and a
 * control total. It then writes one line starting with 2A for each row, and returns the bytes, a
 * Base64 copy and a dated name in a BEArchivo.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using WCF_Ixdato.BE;
using WCF_Ixdato.DA;
using WCF_Ixdato.Util;

namespace WCF_Ixdato.BL
{
    public class BLPlanilla
    {
        /// <summary>
        /// Returns exactly two files in a fixed order, haberes first and otros second. An exception
        /// in either generator aborts the whole call.
        /// </summary>
        public static List<BEArchivo> generarPlanilla(int id)
        {
            var response = new List<BEArchivo>();
            response.Add(BLPlanilla.generarHaberes(id));
            response.Add(BLPlanilla.generarOtros(id));
            return response;
        }

        public static BEArchivo generarHaberes(int id)
        {
            var planillas = DAPlanilla.ListarPlanillaHaberes(id);
            // The setting must exist, and the text after its first three characters must parse as
            // a 64-bit integer. A missing key yields null and ToString throws, and an empty or
            // non-numeric tail makes Convert.ToInt64 throw.
            var cuentamaestra = ConfigurationManager.AppSettings["CUENTA_CORRIENTE_MAESTRA"].ToString();
            var response = new BEArchivo();
            byte[] combined = null;
            using (var fs = new MemoryStream())
            {

                long totalmonto = planillas.Sum(x => x.totalcuenta);
                // The control total is the numeric tail of the account plus the sum of totalcuenta
                // over all rows. For example, a setting of ABC500 with rows of 10 and 20 gives 500
                // + 30 = 530. Enumerable.Sum over longs throws OverflowException if the total
                // overflows.
                long totalcuenta = Convert.ToInt64(cuentamaestra.Substring(3, cuentamaestra.Length - 3)) + totalmonto;

                TextWriter tw = new StreamWriter(fs);

                // Fields are joined with no separators, so the widths define the layout: count
                // zero-padded to 6, date as yyyyMMdd, a fixed code, account padded to 20, amount
                // sum padded to 17, label padded to 40, control total padded to 15. Padding never
                // truncates, so a value that is too long widens the line and shifts the fields
                // after it. The decimal sum keeps its culture-formatted point and scale, so
                // 1500.50 becomes 0000000001500.50. With no rows, only this header is written,
                // with count 000000.
                tw.WriteLine("1" +
                            planillas.Count().ToString().PadLeft(6, '0') +
                            DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyyMMdd") +
                            "XC0001" +
                            cuentamaestra.PadRight(20, ' ') +
                            planillas.Sum(x => x.sgo_dec_pagoquintacategoria).ToString().PadLeft(17, '0') +
                            "Referencia Haberes".PadRight(40, ' ') +
                            totalcuenta.ToString().PadLeft(15, '0')
                    );

                foreach (var item in planillas)
                {
                    // Each row gives account (20), document type, document number (12), three
                    // spaces, name (75), two reference texts built from the document number (40
                    // and 20), a fixed 0001, the amount (17) and a closing S. The account,
                    // document number and name must not be null, because PadRight is called on
                    // them.
                    tw.WriteLine("2A" +
                                item.sgo_vch_nrocuenta.PadRight(20, ' ') +
                                item.sgo_int_tipodocumentoidentidad.ToString() +
                                item.sgo_vch_nrodocumentoidentidad.PadRight(12, ' ') +
                                "   " + item.empleado.PadRight(75, ' ') +
                                ("Referencia Beneficiario " + item.sgo_vch_nrodocumentoidentidad).PadRight(40, ' ') +
                                ("Ref Emp " + item.sgo_vch_nrodocumentoidentidad).PadRight(20, ' ') +
                                "0001" +
                                item.sgo_dec_pagoquintacategoria.ToString().PadLeft(17, '0') + "S"
                        );
                }
                // StreamWriter buffers what it writes; without Flush, the MemoryStream could be
                // missing some or all of the text when ToArray copies it.
                tw.Flush();
                fs.Position = 0;
                combined = fs.ToArray();
                response.bytes = combined;
                // The name puts the date in yyyyddMM order, meaning year, then day, then month,
                // followed by HABERES.txt.
                response.nombre = DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyyddMM") + "HABERES.txt";
                response.archivo = Convert.ToBase64String(combined);
            }
            return response;
        }

        /// <summary>
        /// Follows generarHaberes line for line; only the data source, the header code, the amount
        /// field (sgo_dec_pagorecargaconsumo) and the OTROS.txt suffix differ, so any layout change
        /// must be made in both methods.
        /// </summary>
        public static BEArchivo generarOtros(int id)
        {
            var planillas = DAPlanilla.ListarPlanillaOtros(id);
            var cuentamaestra = ConfigurationManager.AppSettings["CUENTA_CORRIENTE_MAESTRA"].ToString();
            var response = new BEArchivo();
            byte[] combined = null;
            using (var fs = new MemoryStream())
            {

                long totalmonto = planillas.Sum(x => x.totalcuenta);
                long totalcuenta = Convert.ToInt64(cuentamaestra.Substring(3, cuentamaestra.Length - 3)) + totalmonto;

                TextWriter tw = new StreamWriter(fs);

                tw.WriteLine("1" +
                            planillas.Count().ToString().PadLeft(6, '0') +
                            DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyyMMdd") +
                            "ZC0001" +
                            cuentamaestra.PadRight(20, ' ') +
                            planillas.Sum(x => x.sgo_dec_pagorecargaconsumo).ToString().PadLeft(17, '0') +
                            "Referencia Haberes".PadRight(40, ' ') +
                            totalcuenta.ToString().PadLeft(15, '0')
                    );

                foreach (var item in planillas)
                {
                    tw.WriteLine("2A" +
                                item.sgo_vch_nrocuenta.PadRight(20, ' ') +
                                item.sgo_int_tipodocumentoidentidad.ToString() +
                                item.sgo_vch_nrodocumentoidentidad.PadRight(12, ' ') +
                                "   " + item.empleado.PadRight(75, ' ') +
                                ("Referencia Beneficiario " + item.sgo_vch_nrodocumentoidentidad).PadRight(40, ' ') +
                                ("Ref Emp " + item.sgo_vch_nrodocumentoidentidad).PadRight(20, ' ') +
                                "0001" +
                                item.sgo_dec_pagorecargaconsumo.ToString().PadLeft(17, '0') + "S"
                        );
                }
                tw.Flush();
                fs.Position = 0;
                combined = fs.ToArray();
                response.bytes = combined;
                response.nombre = DateTimeSystem.Peru(DateTime.UtcNow).ToString("yyyyddMM") + "OTROS.txt";
                response.archivo = Convert.ToBase64String(combined);
            }
            return response;
        }
    }
}
