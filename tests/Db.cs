using System.Configuration;
using System.IO;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Puts in and reads back the rows a test needs, on the program's own cnx_dorsaren database.
    /// Values go in as @p0, @p1, ... in the order given.
    /// </summary>
    public static class Db
    {
        /// <summary>Where scripts/stubs.sh's stand-ins keep what they receive.</summary>
        public static readonly string Stubs = Path.Combine(Path.GetTempPath(), "dorsaren-stubs");

        static MySqlCommand Comando(MySqlConnection cnx, string sql, object[] valores)
        {
            var command = new MySqlCommand(sql, cnx);
            for (int i = 0; i < valores.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, valores[i]);
            }
            return command;
        }

        public static void Ejecutar(string sql, params object[] valores)
        {
            using (var cnx = new MySqlConnection(ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString))
            {
                cnx.Open();
                Comando(cnx, sql, valores).ExecuteNonQuery();
            }
        }

        public static object Valor(string sql, params object[] valores)
        {
            using (var cnx = new MySqlConnection(ConfigurationManager.ConnectionStrings["cnx_dorsaren"].ConnectionString))
            {
                cnx.Open();
                return Comando(cnx, sql, valores).ExecuteScalar();
            }
        }

        /// <summary>Empties the given tables so a test starts from the rows it puts in.</summary>
        public static void Vaciar(params string[] tablas)
        {
            foreach (var tabla in tablas)
            {
                Ejecutar("DELETE FROM " + tabla);
            }
        }
    }
}
