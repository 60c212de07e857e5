using System;
using System.Linq;
using WCF_Ixdato;
using WCF_Ixdato.BE;
using Xunit;

namespace Tests
{
    public class VentasTests
    {
        readonly Service servicio = new Service();

        [Fact]
        public void ListarLocales_DevuelveSoloLosActivos()
        {
            Db.Vaciar("tblocal");
            Db.Ejecutar("INSERT INTO tblocal VALUES (1, 'CENTRO', 'Local Centro', '1'), (2, 'SUR', 'Local Sur', '0'), (8, 'PLANTA', 'Planta', '1')");

            var locales = servicio.listarLocales();

            Assert.Equal(new[] { 1, 8 }, locales.Select(l => l.idlocal).OrderBy(i => i));
            Assert.Equal("PLANTA", locales.Single(l => l.idlocal == 8).calias);
        }

        [Fact]
        public void RegistrarVenta_GuardaCabeceraYDetalleUnaVez_YAnularMarcaLaVenta()
        {
            Db.Vaciar("tbventa", "tbventadetalle");
            var venta = new BEVenta(501, 25.50m, new DateTime(2026, 12, 1, 13, 0, 0)) { idlocal = 3, nnumeroboleta = "B001-501", ntipoticket = 1 };
            var linea = new BEVentaDetalle { idventadetalle = 9001, idventa = 501, idlocal = 3, idpresentacionproducto = 44, ncantidad = 2, npreciounitario = 12.75m, npreciosubtotal = 25.50m };

            Assert.True(servicio.registrarVenta(venta).exito);
            Assert.True(servicio.registrarVentaDetalle(linea).exito);
            // A branch resends what it is not sure arrived: nothing is stored twice.
            Assert.True(servicio.registrarVenta(venta).exito);
            Assert.True(servicio.registrarVentaDetalle(linea).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbventa WHERE idventa = 501 AND idlocal = 3"));
            Assert.Equal(25.50m, Db.Valor("SELECT npreciototal FROM tbventa WHERE idventa = 501"));
            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbventadetalle WHERE idventadetalle = 9001 AND idlocal = 3"));

            Assert.True(servicio.anularVenta(venta).exito);
            Assert.Equal(1, Db.Valor("SELECT nanulada FROM tbventa WHERE idventa = 501 AND idlocal = 3"));
        }

        [Fact]
        public void OperacionFallida_EscribeEnLogs()
        {
            Db.Vaciar("tbventa", "logs");
            // A sale already stored with a receipt id is not found by the duplicate check, so its
            // resend hits the primary key and fails.
            var venta = new BEVenta(777, 10m, new DateTime(2026, 12, 2)) { idlocal = 4, idboleta = 9 };
            Assert.True(servicio.registrarVenta(venta).exito);

            Assert.False(servicio.registrarVenta(venta).exito);

            Assert.Equal("DAVenta.registrar", Db.Valor("SELECT metodo FROM logs"));
            Assert.Contains("\"idventa\":777", (string)Db.Valor("SELECT body FROM logs"));
        }
    }
}
