using System.Linq;
using WCF_Ixdato;
using Xunit;

namespace Tests
{
    public class CatalogoTests
    {
        readonly Service servicio = new Service();

        [Fact]
        public void ListarProductos_DevuelveLosPendientesDelLocal_YSincronizarLosQuita()
        {
            Db.Vaciar("tbproducto", "tbproductosync");
            Db.Ejecutar("INSERT INTO tbproducto VALUES (1, 'Lomo', 1, 10), (2, 'Ceviche', 1, 11), (3, 'Chicha', 0, 12)");
            Db.Ejecutar("INSERT INTO tbproductosync (idproducto, local3) VALUES (1, 0), (2, 1), (3, 0)");

            var productos = servicio.listarProductos(3);
            Assert.Equal(new[] { 1, 3 }, productos.Select(p => p.idproducto).OrderBy(i => i));
            var chicha = productos.Single(p => p.idproducto == 3);
            Assert.Equal(("Chicha", 0, 12), (chicha.cnombreproducto, chicha.lestado, chicha.idcategoria));

            Assert.True(servicio.sincronizaProducto(1, 3).exito);
            Assert.Equal(new[] { 3 }, servicio.listarProductos(3).Select(p => p.idproducto));
            // Another branch keeps its own pending list.
            Assert.Equal(3, servicio.listarProductos(0).Count);
            // Outlet 8 has no product sync.
            Assert.Null(servicio.listarProductos(8));
        }

        [Fact]
        public void ListarInsumos_YSincronizaInsumos()
        {
            Db.Vaciar("tbinsumo", "tbinsumosync");
            Db.Ejecutar("INSERT INTO tbinsumo VALUES (100, 'Mango', 'KG', 'CAJA', 1, 3, 1, 1, 2, 0, 0, 1, 6, 1, 1, 0), (101, 'Azucar', 'KG', 'SACO', 1, 3, 1, 0, 2, 0, 0, 1, 1, 1, 0, 1)");
            Db.Ejecutar("INSERT INTO tbinsumosync (idinsumo, local2) VALUES (100, 0), (101, 0)");

            var mango = servicio.listarInsumos(2).Single(i => i.idinsumo == 100);
            Assert.Equal(("Mango", "KG", "CAJA", 1, 2), (mango.cnombreinsumo, mango.cunidadinventario, mango.cunidaddespacho, mango.stock, mango.listadestino));
            Assert.True(servicio.sincronizaInsumos(100, 2).exito);
            Assert.Equal(new[] { 101 }, servicio.listarInsumos(2).Select(i => i.idinsumo));
        }

        [Fact]
        public void ListarRecetario_YSincronizaInsumoRecetario()
        {
            Db.Vaciar("tbrecetario", "tbrecetariosync");
            Db.Ejecutar("INSERT INTO tbrecetario VALUES (1, 44, 100, 0.25, 1), (2, 44, 101, 0.10, 1)");
            Db.Ejecutar("INSERT INTO tbrecetariosync (idrecetario, local4) VALUES (1, 0), (2, 0)");

            Assert.Equal(0.25m, servicio.listarRecetario(4).Single(r => r.idrecetario == 1).nporciones);
            Assert.True(servicio.sincronizaInsumoRecetario(1, 4).exito);
            Assert.Equal(new[] { 2 }, servicio.listarRecetario(4).Select(r => r.idrecetario));
        }

        [Fact]
        public void ListarProductosPresentaciones_YSincronizaProductoPresentacion()
        {
            Db.Vaciar("tbpresentacionproducto", "tbpresentacionproductosync");
            Db.Ejecutar("INSERT INTO tbpresentacionproducto VALUES (44, 1, 2, 18.50, 1), (45, 1, 3, 25.00, 1)");
            Db.Ejecutar("INSERT INTO tbpresentacionproductosync (idpresentacionproducto, local6) VALUES (44, 0), (45, 0)");

            Assert.Equal(18.50m, servicio.listarProductosPresentaciones(6).Single(p => p.idpresentacionproducto == 44).nprecio);
            Assert.True(servicio.sincronizaProductoPresentacion(44, 6).exito);
            Assert.Equal(new[] { 45 }, servicio.listarProductosPresentaciones(6).Select(p => p.idpresentacionproducto));
        }

        [Fact]
        public void ListarProductosExtras_SincronizarMarcaSoloElLocalQueConfirma()
        {
            Db.Vaciar("tbproductoextras", "tbproductoextrassync");
            Db.Ejecutar("INSERT INTO tbproductoextras VALUES (9, 1, 2, 44, 1), (10, 1, 3, 44, 1)");
            Db.Ejecutar("INSERT INTO tbproductoextrassync (idextra) VALUES (9), (10)");

            Assert.Equal(new[] { 9, 10 }, servicio.listarProductosExtras(5).Select(e => e.idextra).OrderBy(i => i));
            Assert.True(servicio.sincronizaProductoExtra(9, 5).exito);

            Assert.Equal(new[] { 10 }, servicio.listarProductosExtras(5).Select(e => e.idextra));
            // Branch 1 has not confirmed it yet, so it still receives it.
            Assert.Equal(2, servicio.listarProductosExtras(1).Count);
            Assert.False(servicio.sincronizaProductoExtra(9, 10).exito);
        }
    }
}
