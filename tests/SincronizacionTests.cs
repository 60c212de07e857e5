using System;
using System.Collections.Generic;
using System.Linq;
using WCF_Ixdato;
using WCF_Ixdato.BE;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Purchase orders, transfers and stock-take sheets: the branch lists what is pending, confirms
    /// each item, sends back what it received, and later lists the reviewed lines with their saldo.
    /// </summary>
    public class SincronizacionTests
    {
        readonly Service servicio = new Service();

        [Fact]
        public void OrdenCompra_ListarConfirmarRecibirYRevisar()
        {
            Db.Vaciar("tbl_ordencompra", "tbl_ordencompra_detalle");
            Db.Ejecutar(@"INSERT INTO tbl_ordencompra (oco_int_id, oco_int_estado, oco_vch_serie, oco_vch_numero, oco_int_proveedor, oco_int_localdestino, oco_dat_fecha, nsincronizado)
                VALUES (70, 1, 'OC', '0070', 3, 2, '2026-12-01', 0), (71, 1, 'OC', '0071', 3, 4, '2026-12-01', 0)");
            Db.Ejecutar(@"INSERT INTO tbl_ordencompra_detalle (ocd_int_detalle, oco_int_id, ocd_int_insumo, ocd_dec_cantidadpedido, ocd_dec_cantidadingreso, nsincronizado, ocd_int_revisado)
                VALUES (701, 70, 100, 10, 0, 0, 0), (702, 70, 101, 4, 0, 0, 0), (711, 71, 100, 1, 0, 0, 0)");

            var orden = servicio.ListarOrdenCompra(2).Single();
            Assert.Equal("0070", orden.oco_vch_numero);
            Assert.Equal(new[] { (701, 10m), (702, 4m) }, orden.detalle.OrderBy(d => d.ocd_int_detalle).Select(d => (d.ocd_int_detalle, d.ocd_dec_cantidadpedido)));
            Assert.True(servicio.sincronizarOrdenCompra(70).exito);
            Assert.Empty(servicio.ListarOrdenCompra(2));

            var recibido = new BEOrdenCompra
            {
                oco_int_id = 70, oco_int_estado = 2, oco_int_turnofin = 2, oco_dat_fechafin = new DateTime(2026, 12, 2, 10, 0, 0),
                detalle = new List<BEOrdenCompraDetalle> { new BEOrdenCompraDetalle { ocd_int_detalle = 701, ocd_dec_cantidadingreso = 9m, ocd_int_causaraiz = 1 } }
            };
            Assert.True(servicio.actualizarOrdenCompra(recibido).exito);
            Assert.Equal(2, Db.Valor("SELECT oco_int_estado FROM tbl_ordencompra WHERE oco_int_id = 70"));
            Assert.Equal(9m, Db.Valor("SELECT ocd_dec_cantidadingreso FROM tbl_ordencompra_detalle WHERE ocd_int_detalle = 701"));

            // The central warehouse reviews line 701 and confirms 8 of the 9 received.
            Db.Ejecutar("UPDATE tbl_ordencompra_detalle SET ocd_int_revisado = 1, ocd_dec_confirmaingreso = 8 WHERE ocd_int_detalle = 701");
            var revisado = servicio.ListarOrdenCompraCheck(2).Single();
            Assert.Equal((701, -1m), (revisado.ocd_int_detalle, revisado.saldo));
            Assert.True(servicio.sincronizarOrdenCompraCheck(701).exito);
            Assert.Empty(servicio.ListarOrdenCompraCheck(2));
        }

        [Fact]
        public void Transferencia_ListarConfirmarRecibirYRevisar()
        {
            Db.Vaciar("tbl_transferencia", "tbl_transferencia_detalle");
            Db.Ejecutar(@"INSERT INTO tbl_transferencia (trf_int_id, trf_int_estado, trf_vch_serie, trf_vch_numero, trf_int_localorigen, trf_int_localdestino, trf_int_turno, trf_int_especial, trf_dat_fecha, nsincronizado)
                VALUES (80, 2, 'TR', '0080', 8, 2, 1, 0, '2026-12-01', 0), (81, 1, 'TR', '0081', 8, 2, 1, 0, '2026-12-01', 0)");
            Db.Ejecutar(@"INSERT INTO tbl_transferencia_detalle (trd_int_detalle, trf_int_id, trd_int_insumo, trd_dec_cantidadpedido, trd_dec_cantidadproduccion, trd_dec_cantidadingreso, nsincronizado, trd_int_revisado)
                VALUES (801, 80, 100, 6, 5, 0, 0, 0)");

            var transferencia = servicio.ListarTransferencias(2).Single();
            Assert.Equal(80, transferencia.trf_int_id);
            Assert.Equal((801, 6m, 5m), transferencia.detalle.Select(d => (d.trd_int_detalle, d.trd_dec_cantidadpedido, d.trd_dec_cantidadproduccion)).Single());
            Assert.True(servicio.sincronizarTransferencias(80).exito);
            Assert.Empty(servicio.ListarTransferencias(2));

            var recibido = new BETransferencia
            {
                trf_int_id = 80, trf_int_estado = 3, trf_int_turnofin = 2, trf_dat_fechafin = new DateTime(2026, 12, 2, 9, 0, 0),
                detalle = new List<BETransferenciaDetalle> { new BETransferenciaDetalle { trd_int_detalle = 801, trd_dec_cantidadingreso = 5m } }
            };
            Assert.True(servicio.actualizarTransferencia(recibido).exito);
            Assert.Equal(3, Db.Valor("SELECT trf_int_estado FROM tbl_transferencia WHERE trf_int_id = 80"));
            Assert.Equal(5m, Db.Valor("SELECT trd_dec_cantidadingreso FROM tbl_transferencia_detalle WHERE trd_int_detalle = 801"));

            Db.Ejecutar("UPDATE tbl_transferencia_detalle SET trd_int_revisado = 1, trd_dec_confirmaingreso = 5.5 WHERE trd_int_detalle = 801");
            var revisado = servicio.ListarTransferenciasCheck(2).Single();
            Assert.Equal((801, 0.5m), (revisado.trd_int_detalle, revisado.saldo));
            Assert.True(servicio.sincronizarTransferenciasCheck(801).exito);
            Assert.Empty(servicio.ListarTransferenciasCheck(2));
        }

        [Fact]
        public void Inventario_HojaNuevaYReenvio_LuegoRevisionConSaldo()
        {
            Db.Vaciar("tbl_tallevo_inventario", "tbl_tallevo_inventario_detalle");
            var hoja = new BEInventario
            {
                idanterior = 12, inv_vch_numero = "INV-12", inv_int_local = 2, inv_int_turno = 1, inv_int_estado = 1, inv_dat_creacion = new DateTime(2026, 12, 1, 7, 0, 0), usr_int_creacion = 4,
                detalle = new List<BEInventarioDetalle> { new BEInventarioDetalle { ivd_int_item = 100, ivd_dec_cantidad = 10m, ivd_dec_cantidadreal = 9m } }
            };
            Assert.True(servicio.actualizarInventario(hoja).exito);
            // The resend corrects the count and adds an item: still one sheet.
            hoja.detalle = new List<BEInventarioDetalle>
            {
                new BEInventarioDetalle { ivd_int_item = 100, ivd_dec_cantidad = 11m },
                new BEInventarioDetalle { ivd_int_item = 101, ivd_dec_cantidad = 3m }
            };
            Assert.True(servicio.actualizarInventario(hoja).exito);
            // Sent a third time unchanged: the lines already held are not added again.
            Assert.True(servicio.actualizarInventario(hoja).exito);

            Assert.Equal(1L, Db.Valor("SELECT COUNT(*) FROM tbl_tallevo_inventario"));
            var id = Db.Valor("SELECT inv_int_id FROM tbl_tallevo_inventario");
            Assert.Equal(2L, Db.Valor("SELECT COUNT(*) FROM tbl_tallevo_inventario_detalle WHERE inv_int_id = @p0", id));
            Assert.Equal(11m, Db.Valor("SELECT ivd_dec_cantidad FROM tbl_tallevo_inventario_detalle WHERE ivd_int_item = 100"));

            Db.Ejecutar("UPDATE tbl_tallevo_inventario_detalle SET ivd_int_revisado = 1, ivd_dec_cantidadconfirmada = 8 WHERE ivd_int_item = 100");
            var revisado = servicio.ListarInventarioCheck(2).Single();
            Assert.Equal((100, -3m), (revisado.ivd_int_item, revisado.saldo));
            Assert.True(servicio.sincronizarInventarioCheck(revisado.ivd_int_detalle).exito);
            Assert.Empty(servicio.ListarInventarioCheck(2));
        }
    }
}
