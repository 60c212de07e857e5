using System;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace WCF_Ixdato.Util;

/// <summary>
/// Writes one row to the logs table on a separate "cnx_dorsaren_logs" connection. The timestamp
/// comes from the database server's NOW(), not the app clock.
/// </summary>
public static class DALogs
{

    public static void Registrar(string metodo, string body, string stackTrace)
    {
        using MySqlConnection cnx = new MySqlConnection();
        cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx_dorsaren_logs"].ConnectionString;

        try
        {
            cnx.Open();
            MySqlCommand command = new MySqlCommand(@"INSERT INTO logs (metodo, body, stack_trace, fecha_registro) 
                        VALUES (@metodo, @body, @stackTrace, NOW())", cnx);

            command.Parameters.AddWithValue("@metodo", metodo);
            command.Parameters.AddWithValue("@body", body);
            command.Parameters.AddWithValue("@stackTrace", stackTrace);
            command.ExecuteNonQuery();

            cnx.Close();
            cnx.Dispose();
        }
        catch (Exception ex)
        {
            // A logging failure is written to the console and swallowed, so logging can never
            // break the caller.
            Console.WriteLine(ex.Message + " - Error guardar logs");
        }
    }


}
