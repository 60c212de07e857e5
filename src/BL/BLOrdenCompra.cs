/*
 * Moves purchase orders between business objects and DAOrdencompra, and builds Excel files for
 * them with EPPlus. registrar writes back a header's closing fields together with its received
 * detail lines. The listing methods assemble pending orders with their lines or compute a
 * confirmation balance, and the sincronizar methods wrap data-layer booleans in BERespuesta.
 * generarOrden groups the selected orders by supplier and returns one workbook per supplier, with
 * each order on its own sheet, as both bytes and Base64.
 */
using System;
using WCF_Ixdato.BE;
using System.Collections.Generic;
using WCF_Ixdato.DA;
using DataModelsMast;
using System.Linq;

using Newtonsoft.Json;
using System.IO;
using WCF_Ixdato.Util;


namespace WCF_Ixdato.BL
{
    public class BLOrdenCompra
    {
        /// <summary>
        /// The header gets only state, closing date, closing shift and id, and each line only
        /// modification date, received quantity, root cause and detail id; nothing else from aux
        /// reaches DAOrdencompra.actualizar.
        /// </summary>
        public static BERespuesta registrar(BEOrdenCompra aux)
        {
            BERespuesta respuesta = new BERespuesta();
            var cabecera = new tbl_ordencompra
            {
                oco_int_estado = aux.oco_int_estado,
                oco_dat_fechafin = aux.oco_dat_fechafin,
                oco_int_turnofin = aux.oco_int_turnofin,
                oco_int_id = aux.oco_int_id
            };
            var detalle = new List<DataModelsMast.tbl_ordencompra_detalle>();
            // aux.detalle must not be null: the loop would throw, and this method has no catch.
            foreach (var d in aux.detalle)
            {
                var auxdetalle = new DataModelsMast.tbl_ordencompra_detalle
                {
                    ocd_dat_fechamodificacion = d.ocd_dat_fechamodificacion,
                    ocd_dec_cantidadingreso = d.ocd_dec_cantidadingreso,
                    ocd_int_causaraiz = d.ocd_int_causaraiz,
                    ocd_int_detalle = d.ocd_int_detalle
                };
                detalle.Add(auxdetalle);
            }
            if (DAOrdencompra.actualizar(cabecera, detalle))
            {
                respuesta.exito = true;

            }
            else
            {
                respuesta.exito = false;
            }

            return respuesta;
        }

        public static List<BEOrdenCompra> ListarPendientes(int idlocaldestino)
        {
            // Detail lines are fetched with one query per pending header.
            var cabecera = DAOrdencompra.listarPendientes(idlocaldestino);
            var orden = new List<BEOrdenCompra>();
            var list = new List<BEOrdenCompraDetalle>();
            foreach (var c in cabecera)
            {
                // A fresh list per header keeps each order's lines separate; reusing one list
                // would give every order the lines of all orders.
                list = new List<BEOrdenCompraDetalle>();
                var be = new BEOrdenCompra()
                {
                    oco_int_id = c.oco_int_id,
                    oco_vch_serie = c.oco_vch_serie,
                    oco_vch_numero = c.oco_vch_numero,
                    oco_int_proveedor = c.oco_int_proveedor,
                    oco_int_localdestino = c.oco_int_localdestino,
                    oco_dat_fecha = c.oco_dat_fecha,
                    oco_int_estado = c.oco_int_estado,
                    oco_dat_fechadespacho = c.oco_dat_fechadespacho
                };
                var detalle = DAOrdencompra.listarDetalle(c.oco_int_id);
                foreach (var d in detalle)
                {
                    var list_detalle = new BEOrdenCompraDetalle()
                    {
                        oco_int_id = d.oco_int_id,
                        ocd_int_detalle = d.ocd_int_detalle,
                        ocd_int_producto = d.ocd_int_producto,
                        ocd_int_insumo = d.ocd_int_insumo,
                        ocd_dec_cantidadpedido = d.ocd_dec_cantidadpedido
                    };
                    list.Add(list_detalle);
                }
                be.detalle = list;
                orden.Add(be);
            }
            return orden;
        }

        public static List<BEOrdenCompraDetalle> ListarPendientesCheck(int idlocaldestino)
        {
            List<BEOrdenCompraDetalle> cabecera = DAOrdencompra.listarPendientesCheck(idlocaldestino);
            foreach (var item in cabecera)
            {
                // saldo is the confirmed quantity minus the received quantity, with a missing
                // confirmation counted as zero. Confirmed 10 and received 12 give -2, and
                // unconfirmed with 5 received gives -5. The items are changed in place and the
                // same list is returned.
                if (item.ocd_dec_confirmaingreso.HasValue)
                    item.saldo = item.ocd_dec_confirmaingreso.Value - item.ocd_dec_cantidadingreso;
                else
                    item.saldo = 0m - item.ocd_dec_cantidadingreso;
            }
            return cabecera;
        }

        public static BERespuesta sincronizar(int id)
        {
            var respuesta = new BERespuesta();
            // exito copies the data layer's boolean for the given order id.
            if (DAOrdencompra.sincronizar(id))
                respuesta.exito = true;
            else
                respuesta.exito = false;

            return respuesta;
        }

        public static BERespuesta sincronizarcheck(int iddetalle)
        {
            var respuesta = new BERespuesta();

            // exito copies the data layer's boolean for a single detail line id.
            if (DAOrdencompra.sincronizarcheck(iddetalle))
                respuesta.exito = true;
            else
                respuesta.exito = false;

            return respuesta;
        }

        public static List<BEArchivo> generarOrden(int id, string estado, string numero, string desde, string hasta, string proveedor, string local)
        {
            try
            {
                string archivo = string.Empty;
                byte[] archivoBinario;
                var obj = new BEArchivo();
                var list = new List<BEArchivo>();

                //obtener y agrupar por proveedor
                var oc = DAOrdencompra.obtener(id, estado, numero, desde, hasta, proveedor, local);
                // One workbook is produced for each distinct supplier among the matching orders.
                foreach (var p in oc.Select(x => x.oco_int_proveedor).Distinct().ToList())
                {
                    var list_oc = oc.Where(x => x.oco_int_proveedor.Equals(p)).ToList();

                    //crear excel por proveedor y ordencompra
                    using OfficeOpenXml.ExcelPackage pack = new OfficeOpenXml.ExcelPackage();
                    OfficeOpenXml.ExcelWorksheet ws;
                    //proveedor
                    var proveedor_aux = DAProveedor.obtener(p);

                    // Each order of the supplier becomes a sheet named by its order number.
                    // archivo is overwritten per order, so the file is named after the supplier
                    // and the last order in the group.
                    foreach (var c in list_oc)
                    {
                        obj = new BEArchivo();
                        var local_aux = DALocal.obtener(c.oco_int_localdestino);

                        archivo = proveedor_aux.cproveedor + " - " + c.oco_vch_numero + ".xlsx";
                        ws = pack.Workbook.Worksheets.Add(c.oco_vch_numero);//nombre hoja
                        ws.DefaultRowHeight = 15;

                        //header
                        int currentRow = 1;
                        // Rows 1 and 2 hold the order number and destination local, and row 3
                        // stays blank. Row 4 is the centred, bold column header, and detail lines
                        // start at row 5.
                        ws.Cells[currentRow, 1].Value = "Numero";
                        Helper.ExcelHeader(ref ws, currentRow, 1);
                        ws.Cells[currentRow, 2].Value = c.oco_vch_numero;

                        currentRow++;
                        ws.Cells[currentRow, 1].Value = "Destino";
                        Helper.ExcelHeader(ref ws, currentRow, 1);
                        ws.Cells[currentRow, 2].Value = local_aux.clocal;

                        currentRow += 2;
                        ws.Row(currentRow).Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        ws.Row(currentRow).Style.Font.Bold = true;

                        ws.Cells[currentRow, 1].Value = "Producto";
                        Helper.ExcelHeader(ref ws, currentRow, 1);
                        ws.Cells[currentRow, 2].Value = "Cantidad Solicitada";
                        Helper.ExcelHeader(ref ws, currentRow, 2);
                        ws.Cells[currentRow, 3].Value = "U.Despacho";
                        Helper.ExcelHeader(ref ws, currentRow, 3);
                        currentRow++;

                        //detalle
                        var detalleoc = DAOrdencompra.ListarDetalleCompra(c.oco_int_id);
                        foreach (var d in detalleoc)
                        {
                            ws.Cells[currentRow, 1].Value = d.insumo;
                            Helper.ExcelRow(ref ws, currentRow, 1);
                            // The requested quantity is converted to purchase units, so 24
                            // requested with unidadcompra 12 shows as 2.00.
                            ws.Cells[currentRow, 2].Value = d.ocd_dec_cantidadpedido / d.unidadcompra;
                            Helper.ExcelRow(ref ws, currentRow, 2);
                            ws.Cells[currentRow, 2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                            ws.Cells[currentRow, 2].Style.Numberformat.Format = "#,##0.00";
                            Helper.ExcelRow(ref ws, currentRow, 3);
                            ws.Cells[currentRow, 3].Value = d.udespacho;
                            currentRow++;
                        }

                        // The fixed widths set right after replace the auto-fitted ones, so all
                        // three columns end at width 20.
                        ws.Column(1).AutoFit();
                        ws.Column(2).AutoFit();
                        ws.Column(3).AutoFit();

                        ws.Column(1).Width = 20;
                        ws.Column(2).Width = 20;
                        ws.Column(3).Width = 20;
                    }

                    // The whole supplier workbook is serialized once, after all its sheets are
                    // added. It is stored as raw bytes and as Base64 in the object created for the
                    // last order.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        pack.SaveAs(ms);
                        archivoBinario = ms.ToArray();
                    }

                    obj.bytes = archivoBinario;
                    obj.nombre = archivo;
                    obj.archivo = Convert.ToBase64String(archivoBinario);

                    list.Add(obj);
                }

                // With several suppliers no placeholder is added, and with no matching orders the
                // list is returned empty, so callers must skip entries whose nombre is empty.
                if (list.Count == 1)//si solo 1 orden de compra
                {
                    obj = new BEArchivo();
                    obj.bytes = null;
                    obj.nombre = "";
                    obj.archivo = "";

                    list.Add(obj);//agregar para evitar error json => 0 length 
                }

                return list;
            }
            catch (Exception ex)
            {
                // Any failure is logged with all filter arguments and returns null rather than a
                // partial list.
                Helper.LogSentryIO(ex, "BLOrdencompra.generarOrden", string.Format("id: {0}, estado: {1}, numero: {2}, desde: {3}, hasta: {4}, proveedor: {5}, local: {6}", id, estado, numero, desde, hasta, proveedor, local));

                return null;
            }
        }
    }
}
