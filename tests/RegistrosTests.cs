using System;
using WCF_Ixdato;
using WCF_Ixdato.BE;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the branches send up: cash boxes, stock, consumption and coin counts, each stored once
    /// and updated on a resend.
    /// </summary>
    public class RegistrosTests
    {
        readonly Service servicio = new Service();

        [Fact]
        public void RegistrarCaja_InsertaYLuegoActualizaLaMismaCaja()
        {
            Db.Vaciar("tbcaja");
            var caja = new BECaja { idcaja = 15, idlocal = 2, idempresa = 1, dfechaapertura = new DateTime(2026, 12, 1, 8, 0, 0), idusuarioapertura = 4, nsaldoinicial = 100m };
            Assert.True(servicio.registrarCaja(caja).exito);

            caja.dfechacierre = new DateTime(2026, 12, 1, 22, 0, 0);
            caja.idusuariocierre = 5;
            caja.nsaldofinal = 950.40m;
            Assert.True(servicio.registrarCaja(caja).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbcaja WHERE idcaja = 15 AND idlocal = 2"));
            Assert.Equal(950.40m, Db.Valor("SELECT nsaldofinal FROM tbcaja WHERE idcaja = 15"));
            Assert.Equal(5, Db.Valor("SELECT idusuariocierre FROM tbcaja WHERE idcaja = 15"));
        }

        [Fact]
        public void RegistrarCajaMovimiento_InsertaYLuegoActualiza()
        {
            Db.Vaciar("tbcajamovimiento");
            var movimiento = new BECajaMovimiento { idcajamovimiento = 3, idcaja = 15, idlocal = 2, idmovimiento = 1, nmovimiento = 20m, cobservacion = "sencillo" };
            Assert.True(servicio.registrarCajaMovimiento(movimiento).exito);
            movimiento.nmovimiento = 25m;
            movimiento.cobservacion = "sencillo corregido";
            Assert.True(servicio.registrarCajaMovimiento(movimiento).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbcajamovimiento"));
            Assert.Equal("sencillo corregido", Db.Valor("SELECT cobservacion FROM tbcajamovimiento WHERE idcajamovimiento = 3 AND idcaja = 15"));
            Assert.Equal(25m, Db.Valor("SELECT nmovimiento FROM tbcajamovimiento"));
        }

        [Fact]
        public void ActualizarStock_InsertaYLuegoActualiza()
        {
            Db.Vaciar("tbl_stock");
            var stock = new BEStock { pro_int_id = 0, ins_int_id = 100, loc_int_id = 2, sto_dec_actual = 7.5m, sto_dat_fecha = new DateTime(2026, 12, 1) };
            Assert.True(servicio.actualizarStock(stock).exito);
            stock.sto_dec_actual = 6.25m;
            Assert.True(servicio.actualizarStock(stock).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbl_stock"));
            Assert.Equal(6.25m, Db.Valor("SELECT sto_dec_actual FROM tbl_stock WHERE ins_int_id = 100 AND loc_int_id = 2"));
        }

        [Fact]
        public void ActualizarConsumo_ActualizaElDiaExistente_EInsertaElQueFalta()
        {
            Db.Vaciar("tbconsumo");
            Db.Ejecutar("INSERT INTO tbconsumo (his_int_local, his_int_insumo, his_int_turno, his_dat_fecha, his_dec_saldofinal, his_dec_venta, his_dec_transferencia) VALUES (2, 100, 2, '2026-12-01', 10, 0, 0)");

            Assert.True(servicio.actualizarConsumo(new BEConsumo { his_int_local = 2, his_int_insumo = 100, his_int_turno = 2, his_dat_fecha = new DateTime(2026, 12, 1), his_dec_venta = 3m, his_dec_saldofinal = 7m }).exito);
            Assert.True(servicio.actualizarConsumo(new BEConsumo { his_int_local = 2, his_int_insumo = 101, his_int_turno = 2, his_dat_fecha = new DateTime(2026, 12, 1), his_dec_venta = 1m, his_dec_saldofinal = 4m }).exito);

            Assert.Equal(2L, Db.Valor("SELECT COUNT(*) FROM tbconsumo"));
            Assert.Equal(7m, Db.Valor("SELECT his_dec_saldofinal FROM tbconsumo WHERE his_int_insumo = 100"));
            Assert.Equal(3m, Db.Valor("SELECT his_dec_venta FROM tbconsumo WHERE his_int_insumo = 100"));
            Assert.Equal(4m, Db.Valor("SELECT his_dec_saldofinal FROM tbconsumo WHERE his_int_insumo = 101"));
        }

        [Fact]
        public void InventarioMoneda_CabeceraUnaVez_YElDetalleSeInsertaYLuegoSeCorrige()
        {
            Db.Vaciar("tbinventariomoneda", "tbinventariodetallemoneda");
            var conteo = new BEInventarioMoneda { idanterior = 31, idlocal = 2, idusuario = 4, idturno = 1, dfecha = new DateTime(2026, 12, 1, 23, 0, 0) };
            Assert.True(servicio.actualizarInventarioMoneda(conteo).exito);
            Assert.True(servicio.actualizarInventarioMoneda(conteo).exito);
            var id = Db.Valor("SELECT idinventariomoneda FROM tbinventariomoneda WHERE idanterior = 31 AND idlocal = 2");

            // The branch names the count by its own id (idanterior); the line is stored under the
            // central one.
            var linea = new BEInventarioMonedaDetalle { idinventariomoneda = 31, idlocal = 2, idmoneda = 5, ncantidad = 12m };
            Assert.True(servicio.actualizarInventarioMonedaDetalle(linea).exito);
            linea.ncantidad = 14m;
            Assert.True(servicio.actualizarInventarioMonedaDetalle(linea).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbinventariomoneda"));
            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbinventariodetallemoneda"));
            Assert.Equal(14m, Db.Valor("SELECT ncantidad FROM tbinventariodetallemoneda WHERE idinventariomoneda = @p0 AND idmoneda = 5", id));
        }
    }
}
