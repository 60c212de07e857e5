/*
 * Declares the WCF contract that the hosting service implements and clients call. Write operations
 * each take one business entity and report their outcome in a BERespuesta. Read operations take a
 * local id and return lists, with companion calls that take a single record id. These signatures
 * are the wire contract, so changing a parameter name, type or return type breaks existing clients
 * until they regenerate their proxies.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WCF_Ixdato.BE;

namespace WCF_Ixdato
{
    /// <summary>
    /// WCF exposes only the members marked OperationContract, so a method added here without that
    /// attribute cannot be called remotely.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        //--REGISTROS

        [OperationContract]
        BERespuesta registrarVenta(BEVenta aux);

        [OperationContract]
        BERespuesta registrarVentaDetalle(BEVentaDetalle aux);
                
        [OperationContract]
        BERespuesta anularVenta(BEVenta aux);

        [OperationContract]
        BERespuesta registrarCaja(BECaja aux);

        [OperationContract]
        BERespuesta registrarCajaMovimiento(BECajaMovimiento aux);
                
        [OperationContract]
        BERespuesta actualizarOrdenCompra(BEOrdenCompra aux);

        [OperationContract]
        BERespuesta actualizarTransferencia(BETransferencia aux);

        [OperationContract]
        BERespuesta actualizarInventario(BEInventario aux);

        [OperationContract]
        BERespuesta actualizarStock(BEStock aux);

        [OperationContract]
        BERespuesta actualizarConsumo(BEConsumo aux);

        [OperationContract]
        BERespuesta actualizarMovimientos(BEMovimiento aux);

        [OperationContract]
        BERespuesta actualizarInventarioMoneda(BEInventarioMoneda aux);

        [OperationContract]
        BERespuesta actualizarInventarioMonedaDetalle(BEInventarioMonedaDetalle aux);

        //--PARA SIGNALR
        [OperationContract]
        List<BETransferencia> ListarTransferencias(int idlocal);
        [OperationContract]
        List<BETransferenciaDetalle> ListarTransferenciasCheck(int idlocal);
        /// <summary>
        /// Takes a single record id, unlike the list calls above, which take a local id.
        /// </summary>
        [OperationContract]
        BERespuesta sincronizarTransferencias(int id);
        [OperationContract]
        BERespuesta sincronizarTransferenciasCheck(int iddetalle);
        [OperationContract]
        List<BEOrdenCompra> ListarOrdenCompra(int idlocal);
        [OperationContract]
        List<BEOrdenCompraDetalle> ListarOrdenCompraCheck(int idlocal);
        [OperationContract]
        BERespuesta sincronizarOrdenCompra(int id);
        [OperationContract]
        BERespuesta sincronizarOrdenCompraCheck(int iddetalle);
        [OperationContract]
        List<BEInventarioDetalle> ListarInventarioCheck(int idlocal);
        [OperationContract]
        BERespuesta sincronizarInventarioCheck(int iddetalle);
        [OperationContract]
        List<BEMovimiento> ListarMovimientoCheck(int idlocal);
        /// <summary>
        /// Arguments are matched by parameter name in the message, so renaming any of these three
        /// ints changes the contract.
        /// </summary>
        [OperationContract]
        BERespuesta sincronizarMovimientoCheck(int idcompramenor, int idlocal, int idmanual);
        [OperationContract]
        BERespuesta inicializarConsumo();
        /// <summary>
        /// The date travels as a string, so its format must match what the implementation parses,
        /// and the result is a plain string rather than a BERespuesta.
        /// </summary>
        [OperationContract]
        string validarKardex(int idlocal, string fecha, bool actualiza);
        [OperationContract]
        List<BELocal> listarLocales();
        /// <summary>
        /// Every filter except orden is a string, so the contract itself does not reject empty or
        /// malformed values.
        /// </summary>
        [OperationContract]
        List<BEArchivo> generarOrdenCompra(int orden, string estado, string numero, string desde, string hasta, string proveedor, string local);
        [OperationContract]
        List<BEArchivo> generarPlanilla(int planilla);
        [OperationContract]
        BERespuesta IngresosYSalidas(string ini, string fin);

        //--PARA LITE

        //--INSUMOS
        [OperationContract]
        List<BEInsumo> listarInsumos(int idlocal);
        [OperationContract]
        BERespuesta sincronizaInsumos(int idinsumo, int idlocal);

        //--RECETARIO
        [OperationContract]
        List<BERecetario> listarRecetario(int idlocal);
        [OperationContract]
        BERespuesta sincronizaInsumoRecetario(int idrecetario, int idlocal);

        //--PRODUCTOS
        [OperationContract]
        List<BEProducto> listarProductos(int idlocal);

        [OperationContract]
        BERespuesta sincronizaProducto(int idproducto, int idlocal);

        [OperationContract]
        List<BEProductoPresentacion> listarProductosPresentaciones(int idlocal);

        [OperationContract]
        BERespuesta sincronizaProductoPresentacion(int idpresentacionproducto, int idlocal);

        [OperationContract]
        List<BEProductoExtra> listarProductosExtras(int idlocal);

        [OperationContract]
        BERespuesta sincronizaProductoExtra(int idextra, int idlocal);

        /// <summary>
        /// Without IsOneWay, a void operation is still request-reply, so the caller waits for it to
        /// finish and receives any fault. idlocal is a string here, while every other local id in
        /// this contract is an int.
        /// </summary>
        [OperationContract]
        void procesarBoletasManual(string idlocal);
    }
}
