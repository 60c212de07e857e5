using System;
using System.Linq;
using WCF_Ixdato;
using WCF_Ixdato.BE;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Purchases and outputs (tbcompramenor) and the daily consumption rows they feed.
    /// </summary>
    public class MovimientosTests
    {
        readonly Service servicio = new Service();

        static void Movimiento(int id, int local, int manual, int insumo, decimal cantidad, string fecha, int tipo, int estado, int turno = 2)
        {
            Db.Ejecutar("INSERT INTO tbcompramenor (idcompramenor, idlocal, idmanual, idinsumo, ncantidad, dfecha, tipo, estado, idtipoitem, idturno, nsincronizado) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 0, @p8, 0)",
                id, local, manual, insumo, cantidad, fecha, tipo, estado, turno);
        }

        [Fact]
        public void ActualizarMovimientos_InsertaYLuegoSoloCambiaElEstado()
        {
            Db.Vaciar("tbcompramenor");
            var movimiento = new BEMovimiento { idcompramenor = 40, idlocal = 2, idinsumo = 100, ncantidad = 3m, tipo = 1, estado = 0, idturno = 2, dfecha = new DateTime(2026, 12, 1, 9, 0, 0), cobservacion = "compra" };
            Assert.True(servicio.actualizarMovimientos(movimiento).exito);
            movimiento.estado = 1;
            movimiento.ncantidad = 99m;
            Assert.True(servicio.actualizarMovimientos(movimiento).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbcompramenor"));
            Assert.Equal(1, Db.Valor("SELECT estado FROM tbcompramenor WHERE idcompramenor = 40 AND idlocal = 2"));
            Assert.Equal(3m, Db.Valor("SELECT ncantidad FROM tbcompramenor WHERE idcompramenor = 40"));
        }

        [Fact]
        public void ListarMovimientoCheck_DevuelveLosManualesPendientes_YSincronizarLosQuita()
        {
            Db.Vaciar("tbcompramenor");
            Movimiento(1, 2, 7, 100, 5m, "2026-12-01 10:00", 1, 1);
            Movimiento(2, 2, 8, 101, 4m, "2026-12-01 11:00", 0, 1);
            Movimiento(3, 2, 0, 102, 1m, "2026-12-01 12:00", 1, 1);
            Movimiento(4, 3, 9, 103, 1m, "2026-12-01 12:00", 1, 1);

            var pendientes = servicio.ListarMovimientoCheck(2);
            Assert.Equal(new[] { (1, 5m), (2, -4m) }, pendientes.OrderBy(m => m.idcompramenor).Select(m => (m.idcompramenor, m.ncantidad)));

            Assert.True(servicio.sincronizarMovimientoCheck(2, 2, 8).exito);
            Assert.Equal(new[] { 1 }, servicio.ListarMovimientoCheck(2).Select(m => m.idcompramenor));
        }

        [Fact]
        public void IngresosYSalidas_SumaLasComprasYSalidasDelDiaEnElConsumo()
        {
            Db.Vaciar("tbcompramenor", "tbconsumo");
            Db.Ejecutar("INSERT INTO tbconsumo (his_int_local, his_int_insumo, his_int_turno, his_dat_fecha, his_dec_transferencia) VALUES (2, 100, 2, '2026-12-01', 0), (3, 100, 2, '2026-12-01', 0)");
            Movimiento(1, 2, 0, 100, 5m, "2026-12-01 09:00", 1, 1);
            Movimiento(2, 2, 0, 100, 2m, "2026-12-01 18:00", 1, 1);
            Movimiento(3, 2, 0, 100, 3m, "2026-12-01 20:00", 0, 1);
            Movimiento(4, 2, 0, 100, 50m, "2026-12-01 20:00", 1, 0);
            Movimiento(5, 2, 0, 100, 60m, "2026-12-02 08:00", 1, 1);
            Movimiento(6, 3, 0, 100, 1m, "2026-12-01 08:00", 0, 1);

            Assert.True(servicio.IngresosYSalidas("2026-12-01", "2026-12-01").exito);

            Assert.Equal(7m, Db.Valor("SELECT his_dec_ingreso FROM tbconsumo WHERE his_int_local = 2"));
            Assert.Equal(3m, Db.Valor("SELECT his_dec_salida FROM tbconsumo WHERE his_int_local = 2"));
            Assert.Equal(1m, Db.Valor("SELECT his_dec_salida FROM tbconsumo WHERE his_int_local = 3"));
        }

        [Fact]
        public void InicializarConsumo_CreaLosSaldosDeAyerDeLaPlantaUnaVez_YSumaSusMovimientos()
        {
            Db.Vaciar("tbcompramenor", "tbconsumo", "tbl_stock");
            var lima = TimeZoneInfo.FindSystemTimeZoneById("America/Lima");
            var ayer = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, lima).AddDays(-1).ToString("yyyy-MM-dd");
            Db.Ejecutar("INSERT INTO tbl_stock VALUES (0, 100, 8, 12.5, NOW()), (0, 101, 8, 4, NOW()), (0, 100, 2, 99, NOW())");
            Movimiento(1, 8, 0, 100, 2m, ayer + " 10:00", 1, 1);

            Assert.True(servicio.inicializarConsumo().exito);
            Assert.True(servicio.inicializarConsumo().exito);

            Assert.Equal(2L, Db.Valor("SELECT COUNT(*) FROM tbconsumo WHERE his_int_local = 8 AND his_int_turno = 2 AND his_dat_fecha = @p0", ayer));
            Assert.Equal(0L, Db.Valor("SELECT COUNT(*) FROM tbconsumo WHERE his_int_local = 2"));
            Assert.Equal(12.5m, Db.Valor("SELECT his_dec_saldofinal FROM tbconsumo WHERE his_int_insumo = 100"));
            Assert.Equal(2m, Db.Valor("SELECT his_dec_ingreso FROM tbconsumo WHERE his_int_insumo = 100"));
        }
    }
}
