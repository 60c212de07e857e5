/*
 * Implements the IService contract as a stateless facade, so calls can arrive in any order. Most
 * operations hand their argument straight to a static business-layer class (BLVenta, BLCaja,
 * BLOrdenCompra, BLTransferencia and others) and return that class's result unchanged. Write
 * operations return a BERespuesta. Most listing operations take an idlocal and return lists of
 * business entities, and they sit beside sincronizar operations that take the id of a single
 * record. Only inicializarConsumo and validarKardex add logic of their own.
 */
namespace WCF_Ixdato
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using DataModelsMast;
    using WCF_Ixdato.BE;
    using WCF_Ixdato.BL;

    public class Service : IService
    {

        /// <summary>
        /// A sale header and its detail arrive through separate calls, registrarVenta and
        /// registrarVentaDetalle, and BLVenta handles both.
        /// </summary>
        public BERespuesta registrarVenta(BEVenta aux)
        {
            return BLVenta.registrar(aux);
        }
        #region VENTAS
        public BERespuesta registrarVentaDetalle(BEVentaDetalle aux)
        {
            return BLVenta.registrardetalle(aux);
        }
        public BERespuesta anularVenta(BEVenta aux)
        {
            return BLVenta.anular(aux);
        }
        #endregion
        public BERespuesta registrarCaja(BECaja aux)
        {
            return BLCaja.registrar(aux);
        }
        public BERespuesta registrarCajaMovimiento(BECajaMovimiento aux)
        {
            return BLCaja.movimientos(aux);
        }

        #region OC - TRANSFERENCIAS - INVENTARIO

        public BERespuesta actualizarOrdenCompra(BEOrdenCompra aux)
        {
            return BLOrdenCompra.registrar(aux);
        }
        public BERespuesta actualizarTransferencia(BETransferencia aux)
        {
            return BLTransferencia.registrar(aux);
        }
        public BERespuesta actualizarInventario(BEInventario aux)
        {
            return BLInventario.registrar(aux);
        }
        public BERespuesta  actualizarStock(BEStock aux)
        {            
            return BLStock.registrar(aux);
        }
        public BERespuesta actualizarConsumo(BEConsumo aux)
        {
            return BLConsumo.registrar(aux);
        }

        public BERespuesta actualizarMovimientos(BEMovimiento aux)
        {
            return BLMovimiento.registrar(aux);
        }

        #endregion

        #region CONTROL MONEDAS
        public BERespuesta actualizarInventarioMoneda(BEInventarioMoneda aux)
        {             
            return BLMoneda.registrar(aux);
        }
        public BERespuesta actualizarInventarioMonedaDetalle(BEInventarioMonedaDetalle aux)
        {            
            return BLMoneda.detalle(aux);
        }

        #endregion

        #region LISTADOS

        /// <summary>
        /// Listing and syncing are separate calls. ListarTransferencias returns the records for one
        /// local, while sincronizarTransferencias takes a single id, so a client syncs records one
        /// request at a time.
        /// </summary>
        public List<BETransferencia> ListarTransferencias(int idlocal)
        {
            return BLTransferencia.ListarPendientes(idlocal);
        }
        /// <summary>
        /// The Check variants work at detail level: they list detail rows, and
        /// sincronizarTransferenciasCheck takes a detail id.
        /// </summary>
        public List<BETransferenciaDetalle> ListarTransferenciasCheck(int idlocal) { 
            return BLTransferencia.ListarPendientesCheck(idlocal);
        }
        public BERespuesta sincronizarTransferencias(int id)
        {            
            return BLTransferencia.sincronizar(id);
        }

        public BERespuesta sincronizarTransferenciasCheck(int iddetalle)
        { 
            return BLTransferencia.sincronizarcheck(iddetalle);
        }

        public List<BEOrdenCompra> ListarOrdenCompra(int idlocal)
        {
            return BLOrdenCompra.ListarPendientes(idlocal);
        }
        public List<BEOrdenCompraDetalle> ListarOrdenCompraCheck(int idlocal)
        {
            return BLOrdenCompra.ListarPendientesCheck(idlocal);
        }

        public BERespuesta sincronizarOrdenCompra(int id)
        {
            return BLOrdenCompra.sincronizar(id);
        }
        public BERespuesta sincronizarOrdenCompraCheck(int iddetalle)
        {
            return BLOrdenCompra.sincronizarcheck(iddetalle);
        }

        public List<BEInventarioDetalle> ListarInventarioCheck(int idlocal) {
            return BLInventario.ListarPendientesCheck(idlocal);
        }

        public BERespuesta sincronizarInventarioCheck(int id)
        {
            return BLInventario.sincronizarcheck(id);
        }

        public List<BEMovimiento> ListarMovimientoCheck(int idlocal)
        { 
            return BLMovimiento.ListarPendientesCheck(idlocal);
        }

        /// <summary>
        /// Unlike the other sincronizar calls, a movement is identified by three values:
        /// idcompramenor, idlocal and idmanual.
        /// </summary>
        public BERespuesta sincronizarMovimientoCheck(int idcompramenor, int idlocal, int idmanual)
        {
            return BLMovimiento.sincronizarcheck(idcompramenor, idlocal, idmanual);
        }

        public List<BEInsumo> listarInsumos(int idlocal)
        {
            return BLInsumo.listar(idlocal);
        }
        /// <summary>
        /// The catalog sync calls for insumos, recetario, productos, presentaciones and extras each
        /// take both the item id and idlocal.
        /// </summary>
        public BERespuesta sincronizaInsumos(int idinsumo, int idlocal)
        {
            return BLInsumo.sincronizar(idinsumo, idlocal);
        }
        public List<BERecetario> listarRecetario(int idlocal)
        {
            return BLInsumo.listarRecetario(idlocal);
        }
        public BERespuesta sincronizaInsumoRecetario(int idrecetario, int idlocal)
        {
            return BLInsumo.sincronizarRecetario(idrecetario, idlocal);
        }
        public List<BEProducto> listarProductos(int idlocal)
        {
            return BLProducto.listar(idlocal);
        }
        public BERespuesta sincronizaProducto(int idproducto, int idlocal)
        {
            return BLProducto.sincronizar(idproducto, idlocal);
        }
        public List<BEProductoPresentacion> listarProductosPresentaciones(int idlocal)
        {
            return BLProducto.listarPresentacion(idlocal);
        }
        public BERespuesta sincronizaProductoPresentacion(int idpresentacionproducto, int idlocal)
        {
            return BLProducto.sincronizarPresentacion(idpresentacionproducto, idlocal);
        }
        public List<BEProductoExtra> listarProductosExtras(int idlocal)
        {
            return BLProducto.listarExtra(idlocal);
        }
        public BERespuesta sincronizaProductoExtra(int idextra, int idlocal)
        {
            return BLProducto.sincronizarExtra(idextra, idlocal);
        }
        /// <summary>
        /// Every filter value except oc is passed on as an unparsed string to
        /// BLOrdenCompra.generarOrden.
        /// </summary>
        public List<BEArchivo> generarOrdenCompra(int oc, string estado, string numero, string desde, string hasta, string proveedor, string local)
        { 
            return BLOrdenCompra.generarOrden(oc, estado, numero, desde, hasta, proveedor, local);
        }
        public List<BEArchivo> generarPlanilla(int planilla)
        { 
            return BLPlanilla.generarPlanilla(planilla);
        }
        #endregion

        #region SINCRONIZAR
        /// <summary>
        /// First runs BLConsumo.saldosProduccion, whose outcome is not checked. It then reports
        /// ingresos y salidas for the previous calendar day by calling IngresosYSalidas with the
        /// same date as both start and end.
        /// </summary>
        public BERespuesta inicializarConsumo()
        {
            BLConsumo.saldosProduccion();
            // UTC now is converted to Lima time before a day is subtracted, so near midnight UTC
            // the chosen day follows Lima's calendar rather than the server's or UTC's.
            DateTime now = Util.DateTimeSystem.Peru(DateTime.UtcNow).AddDays(-1);
            string fecha = now.ToString("yyyy-MM-dd");
            return IngresosYSalidas(fecha, fecha);
        }
        /// <summary>
        /// An idlocal of -1 runs BLKardex.validarKardex for idlocal 0 through 9, ten calls whose
        /// returned strings are discarded, and then answers "OK". Any other value returns the
        /// string from the single call.
        /// </summary>
        public string validarKardex(int idlocal, string fecha, bool actualiza)
        {
            if (idlocal == -1)
            {
                for (int i = 0; i <= 9; i++) {
                    BLKardex.validarKardex(i, fecha, actualiza);
                }
                return "OK";
            }
            return BLKardex.validarKardex(idlocal, fecha, actualiza);
        }
        public List<BELocal> listarLocales() { 
            return BLLocal.listar();
        }
        #endregion

        #region INGRESOS-SALIDAS
        public BERespuesta IngresosYSalidas(string ini, string fin)
        {
            return BLConsumo.IngresosYSalidas(ini, fin);
        }
        #endregion

        #region BOLETAS MANUALES 
        /// <summary>
        /// Returns nothing to the client, so the outcome of BLBilly.procesarManual is not reported
        /// back. idlocal is passed on as a string.
        /// </summary>
        public void procesarBoletasManual(string idlocal)
        {
            BLBilly.procesarManual(idlocal);
        }

        #endregion

    }
}
