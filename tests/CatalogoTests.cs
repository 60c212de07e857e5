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
    }
}
