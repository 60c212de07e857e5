using System.Linq;
using System.Text;
using WCF_Ixdato;
using Xunit;

namespace Tests
{
    public class PlanillaTests
    {
        [Fact]
        public void GenerarPlanilla_ArmaHaberesYOtrosConSusTotalesDeControl()
        {
            Db.Vaciar("tbl_sgo_planilla", "tbl_sgo_planilladetalle", "tbl_sgo_empleado", "tbl_sgo_persona");
            Db.Ejecutar("INSERT INTO tbl_sgo_planilla VALUES (5)");
            Db.Ejecutar("INSERT INTO tbl_sgo_empleado VALUES (11, '191555000111'), (12, '191777000222')");
            Db.Ejecutar("INSERT INTO tbl_sgo_persona VALUES (11, 1, 'Ana', 'Quispe', 'Rojas', '40111222'), (12, 1, 'Luis', 'Huaman', 'Soto', '40333444')");
            Db.Ejecutar("INSERT INTO tbl_sgo_planilladetalle VALUES (1, 5, 11, 1500.50, 200.00), (2, 5, 12, 0, 150.25), (3, 6, 11, 99, 99)");

            var archivos = new Service().generarPlanilla(5);

            var haberes = Encoding.UTF8.GetString(archivos[0].bytes).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            var otros = Encoding.UTF8.GetString(archivos[1].bytes).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.EndsWith("HABERES.txt", archivos[0].nombre);
            Assert.Equal(2, haberes.Length);
            Assert.Equal(3, otros.Length);

            // Header: count, master account, amount and the control total (master account digits
            // after the third character plus each employee's).
            Assert.StartsWith("1000001", haberes[0]);
            Assert.Contains("XC0001191000123456789", haberes[0]);
            Assert.EndsWith("00000000001500.50" + "Referencia Haberes".PadRight(40) + "000000678456900", haberes[0]);
            Assert.StartsWith("2A191555000111        140111222", haberes[1]);
            Assert.Contains("Quispe Rojas Ana", haberes[1]);
            Assert.EndsWith("00000000001500.50S", haberes[1]);

            Assert.StartsWith("1000002", otros[0]);
            Assert.EndsWith("00000000000350.25" + "Referencia Haberes".PadRight(40) + "000001455457122", otros[0]);
            Assert.EndsWith("00000000000150.25S", otros.Single(l => l.Contains("Huaman Soto Luis")));
        }
    }
}
