using System.IO;
using System.Linq;
using OfficeOpenXml;
using WCF_Ixdato;
using Xunit;

namespace Tests
{
    public class ReportesTests
    {
        readonly Service servicio = new Service();

        [Fact]
        public void GenerarOrdenCompra_UnLibroPorProveedorYUnaHojaPorOrden()
        {
            Db.Vaciar("tbl_ordencompra", "tbl_ordencompra_detalle", "tbproveedor", "tblocal", "tbinsumo");
            Db.Ejecutar("INSERT INTO tbproveedor VALUES (3, 'Frutos del Norte'), (4, 'Molinos SAC')");
            Db.Ejecutar("INSERT INTO tblocal VALUES (2, 'SUR', 'Local Sur', '1')");
            Db.Ejecutar("INSERT INTO tbinsumo VALUES (100, 'Mango', 'KG', 'CAJA', 1, 3, 1, 1, 2, 0, 0, 1, 6, 1, 1, 0), (101, 'Harina', 'KG', 'SACO', 1, 3, 1, 0, 2, 0, 0, 1, 0, 1, 0, 1)");
            Db.Ejecutar(@"INSERT INTO tbl_ordencompra (oco_int_id, oco_int_estado, oco_vch_serie, oco_vch_numero, oco_int_proveedor, oco_int_localdestino, oco_dat_fecha)
                VALUES (70, 1, 'OC', '0070', 3, 2, '2026-12-01'), (71, 1, 'OC', '0071', 3, 2, '2026-12-02'), (72, 1, 'OC', '0072', 4, 2, '2026-12-02')");
            Db.Ejecutar(@"INSERT INTO tbl_ordencompra_detalle (ocd_int_detalle, oco_int_id, ocd_int_insumo, ocd_dec_cantidadpedido)
                VALUES (701, 70, 100, 24), (711, 71, 100, 12), (721, 72, 101, 5)");

            var archivos = servicio.generarOrdenCompra(0, "", "", "2026-12-01", "2026-12-31", "", "");

            Assert.Equal(2, archivos.Count);
            var norte = archivos.Single(a => a.nombre.StartsWith("Frutos del Norte"));
            using (var libro = new ExcelPackage(new MemoryStream(norte.bytes)))
            {
                Assert.Equal(new[] { "0070", "0071" }, libro.Workbook.Worksheets.Select(w => w.Name));
                var hoja = libro.Workbook.Worksheets["0070"];
                Assert.Equal("Local Sur", hoja.Cells[2, 2].Value);
                // 24 kilos ordered, 6 to the purchase unit.
                Assert.Equal(("Mango", 4m, "CAJA"), (hoja.Cells[5, 1].Value, System.Convert.ToDecimal(hoja.Cells[5, 2].Value), hoja.Cells[5, 3].Value));
            }
            using (var libro = new ExcelPackage(new MemoryStream(archivos.Single(a => a.nombre.StartsWith("Molinos")).bytes)))
            {
                // A purchase unit of 0 counts as 1.
                Assert.Equal(5m, System.Convert.ToDecimal(libro.Workbook.Worksheets["0072"].Cells[5, 2].Value));
            }

            Assert.Empty(servicio.generarOrdenCompra(0, "", "9999", "2026-12-01", "2026-12-31", "", ""));
        }
    }
}
