/*
 * Reads and updates manual receipt records through four stored procedures. Each call opens its own
 * connection from the "cnx_dorsaren" entry, runs one command and closes it, and no state is shared
 * between calls. The list method maps every row for a local into SincronizadorBE objects; the
 * process and frame methods keep only the first row's single column; the sync method runs a
 * non-query keyed by the sale id. Failures are logged through Helper.LogSentryIO, so each method's
 * fallback value doubles as its error signal.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Data;
using WCF_Ixdato.BE;
using WCF_Ixdato.Util;

/// <summary>
/// Data access for manual receipts through stored procedures on the "cnx_dorsaren" connection.
/// Every method catches its own exceptions and reports them to Sentry, so callers see only a
/// default result and never an exception.
/// </summary>
public class DABilly
{
    /// <summary>
    /// Builds a parameter whose name gets a "?" prefix, so "p_Usuario" becomes "?p_Usuario". The
    /// DbType is set explicitly rather than inferred from the value.
    /// </summary>
    public static MySqlParameter agregarParametro(String nombre, DbType tipo, object value, ParameterDirection type)
    {
        MySqlParameter parametro = new MySqlParameter();
        parametro.ParameterName = "?" + nombre;
        parametro.DbType = tipo;
        parametro.Value = value;
        parametro.Direction = type;
        return parametro;
    }
    public static List<SincronizadorBE> FEX_listarComprobantesManuales(string idlocal)
    {
        string nombre_sp = "PA_ITX_FACTURACION_ELECTRONICA_LISTAR";
        List<SincronizadorBE> rq = new List<SincronizadorBE>();
        using MySqlConnection cnx = new MySqlConnection();
        // This lookup runs before the try block. A missing "cnx_dorsaren" entry makes the indexer
        // return null, and the resulting NullReferenceException is not caught here.
        cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString;

        try
        {
            cnx.Open();
            MySqlCommand commanda = new MySqlCommand(nombre_sp, cnx);
            commanda.CommandType = CommandType.StoredProcedure;

            // Unlike the other methods, this parameter is added by value with an "@" prefix, so
            // its type is inferred from the string idlocal.
            commanda.Parameters.AddWithValue("@pi_idlocal", idlocal);

            SincronizadorBE item;

            MySqlDataReader DataReader = commanda.ExecuteReader();
            while (DataReader.Read())
            {
                item = new SincronizadorBE();
                // Numeric columns go through ToString and then int.Parse. A NULL column becomes an
                // empty string, int.Parse throws, and the loop ends; rows already added stay in
                // the returned list.
                item.id = int.Parse(DataReader["idventa"].ToString());
                item.numerocomprobante = DataReader["nnumeroboleta"].ToString();
                item.tipocomprobante = DataReader["tallevo_vch_codfiscal"].ToString();
                item.tipoticket = int.Parse(DataReader["idtipoticket"].ToString());
                item.empresa = DataReader["idempresa"].ToString();
                item.usuario = int.Parse(DataReader["idusuario"].ToString());
                item.ruc = DataReader["nruc"].ToString();
                item.anulada = int.Parse(DataReader["nanulada"].ToString());
                item.fechaanulacion = DataReader["fechaanulacion"].ToString();
                item.procesado = int.Parse(DataReader["nprocesado_kevlarfact"].ToString());
                rq.Add(item);
            }
            // On success they are closed here; when an exception is thrown, disposing the
            // connection at the end of the method closes the reader with it.
            DataReader.Close();
            DataReader.Dispose();
            cnx.Close();
            cnx.Dispose();
        }
        catch (Exception ex)
        {
            // Log error
            Helper.LogSentryIO(ex, "DABilly.FEX_listarComprobantesManuales", "idlocal: " + idlocal);
        }

        // Empty when the procedure returns no rows or the open or query fails; partial when a
        // later row fails to parse.
        return rq;
    }


    public static int FEX_procesarComprobanteManuales(string numerodocumento, string tipodocumento, string empresa, int usuario)
    {
        string nombre_sp = "PA_ITX_FACTURACION_ELECTRONICA";
        int rq = 0;
        using MySqlConnection cnx = new MySqlConnection();
        cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString;

        try
        {
            MySqlCommand commanda = new MySqlCommand(nombre_sp, cnx);
            cnx.Open();


            commanda.CommandType = CommandType.StoredProcedure;
            commanda.Parameters.Add(agregarParametro("p_NumeroDocumento", DbType.String, numerodocumento, ParameterDirection.Input));
            commanda.Parameters.Add(agregarParametro("p_TipoDocumento", DbType.String, tipodocumento, ParameterDirection.Input));
            commanda.Parameters.Add(agregarParametro("p_Compania", DbType.String, empresa, ParameterDirection.Input));
            // The int user id is sent with DbType.Int64.
            commanda.Parameters.Add(agregarParametro("p_Usuario", DbType.Int64, usuario, ParameterDirection.Input));
            MySqlDataReader DataReader = commanda.ExecuteReader();
            while (DataReader.Read())
            {
                // Only the first row's "codigo" is read, and the break skips any others. rq stays
                // 0 when no row arrives, which callers cannot tell apart from a caught failure.
                rq = int.Parse(DataReader["codigo"].ToString());
                break;
            }
            DataReader.Close();
            DataReader.Dispose();
            cnx.Close();

        }
        catch (Exception ex)
        {
            // Log error
            Helper.LogSentryIO(ex, "DABilly.FEX_procesarComprobanteManuales", $" numerodocumento: {numerodocumento}, tipodocumento: {tipodocumento}, empresa: {empresa}, usuario: {usuario}");
        }

        return rq;
    }

    public static string FEX_obtenerTramaManual(int idInterface)
    {
        string nombre_sp = "PA_ITX_FACTURACION_ELECTRONICA_INTERFACE";
        string rq = "";
        using MySqlConnection cnx = new MySqlConnection();
        cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString;

        try
        {
            cnx.Open();
            MySqlCommand commanda = new MySqlCommand(nombre_sp, cnx);
            commanda.CommandType = CommandType.StoredProcedure;


            commanda.Parameters.Add(agregarParametro("pi_idinterface", DbType.Int64, idInterface, ParameterDirection.Input));
            MySqlDataReader DataReader = commanda.ExecuteReader();
            while (DataReader.Read())
            {
                // Takes "trs_vch_trama" from the first row only. rq stays the empty string when
                // the procedure returns nothing or an error is caught.
                rq = DataReader["trs_vch_trama"].ToString();
                break;
            }
            DataReader.Close();
            DataReader.Dispose();
            cnx.Close();


        }
        catch (Exception ex)
        {
            Helper.LogSentryIO(ex, "DABilly.FEX_obtenerTramaManual", string.Format(" idInterface: {0}", idInterface));
        }

        return rq;
    }

    public static bool FEX_sincronizarComprobantesManuales(int id)
    {
        string nombre_sp = "PA_ITX_FACTURACION_ELECTRONICA_ACTUALIZAR";
        using MySqlConnection cnx = new MySqlConnection();
        cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString;

        try
        {
            cnx.Open();
            MySqlCommand commanda = new MySqlCommand(nombre_sp, cnx);
            commanda.CommandType = CommandType.StoredProcedure;
            // The list method reads this same idventa column into item.id, so its items' ids can
            // be passed back here.
            commanda.Parameters.Add(agregarParametro("pi_idventa", DbType.Int64, id, ParameterDirection.Input));
          // Success means only that no exception was thrown. The affected-row count from
          // ExecuteNonQuery is discarded, so an id matching no row still yields true.
          commanda.ExecuteNonQuery();
            cnx.Close();
            return true;

        }
        catch (Exception ex)
        {
            // Log error
            Helper.LogSentryIO(ex, "procesarBoletasManual", id.ToString());
            return false;
        }
    }

}
