/*
 * Runs the program's queries against one SQLite file, BSUNAT.db, in the program's base directory.
 * Each call opens its own connection, first runs the CREATE TABLE IF NOT EXISTS script so the
 * tables exist even in a new file, then runs the caller's SQL on the same command and returns the
 * rows read as strings.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace BSUNAT_V1
{
    /// <summary>
    /// The SQLite database file beside the program. It is created with its tables on first use.
    /// </summary>
    static class clsBaseDatos
    {
        #region ESQUEMA
        const string ESQUEMA = @"
CREATE TABLE IF NOT EXISTS Contribuyente (RUC TEXT, USUARIO TEXT, CLAVE TEXT);
CREATE TABLE IF NOT EXISTS DireccionElectronica (Id INTEGER PRIMARY KEY AUTOINCREMENT, Correo TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS Notificacion (CodigoMensaje TEXT PRIMARY KEY);";
        #endregion

        /// <summary>
        /// Built from the base directory, not the working folder, so the same file is used wherever
        /// the program is started from.
        /// </summary>
        static string cs_cmRuta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BSUNAT.db");

        /// <summary>
        /// Runs the SQL with the values as parameters @0, @1, ... and returns every row as strings.
        /// </summary>
        public static List<List<string>> cs_fxEjecutar(string sql, params string[] valores)
        {
            List<List<string>> filas = new List<List<string>>();
            using (SQLiteConnection conexion = new SQLiteConnection("Data Source=" + cs_cmRuta))
            {
                conexion.Open();
                using (SQLiteCommand comando = new SQLiteCommand(ESQUEMA, conexion))
                {
                    comando.ExecuteNonQuery();
                    comando.CommandText = sql;
                    for (int i = 0; i < valores.Length; i++)
                    {
                        // Values bind by position: cs_fxEjecutar("DELETE ... WHERE Id = @0", "7")
                        // binds @0 to "7", and a quote inside a value stays data rather than SQL.
                        comando.Parameters.AddWithValue("@" + i, valores[i]);
                    }
                    // INSERT and DELETE also run through the reader; they return no rows, so those
                    // calls get an empty list.
                    using (SQLiteDataReader lector = comando.ExecuteReader())
                    {
                        while (lector.Read())
                        {
                            List<string> fila = new List<string>();
                            for (int i = 0; i < lector.FieldCount; i++)
                            {
                                // A NULL column becomes null rather than a string.
                                fila.Add(lector.IsDBNull(i) ? null : Convert.ToString(lector.GetValue(i)));
                            }
                            filas.Add(fila);
                        }
                    }
                }
            }
            return filas;
        }
    }
}
