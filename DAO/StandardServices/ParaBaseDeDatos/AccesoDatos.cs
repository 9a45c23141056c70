using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace DAO.StandardServices.ParaBaseDeDatos
{
    /// <summary>
    /// The one database helper of the DAO classes: opens the connection that DAO_CONEXION names,
    /// runs a command whose values go in as parameters @p0, @p1... and maps each row to a model
    /// by column name.
    /// </summary>
    public static class AccesoDatos
    {
        static NpgsqlConnection Abrir()
        {
            string cadena = Environment.GetEnvironmentVariable("DAO_CONEXION");
            if (string.IsNullOrEmpty(cadena))
                throw new InvalidOperationException("DAO_CONEXION no tiene la cadena de conexion de PostgreSQL.");
            NpgsqlConnection conexion = new NpgsqlConnection(cadena);
            conexion.Open();
            return conexion;
        }

        static NpgsqlCommand Comando(NpgsqlConnection conexion, string sql, object[] valores)
        {
            NpgsqlCommand comando = new NpgsqlCommand(sql, conexion);
            for (int i = 0; i < valores.Length; i++)
            {
                object valor = valores[i] is char ? valores[i].ToString() : valores[i];
                comando.Parameters.AddWithValue("p" + i, valor ?? DBNull.Value);
            }
            return comando;
        }

        public static List<T> Lista<T>(string sql, params object[] valores) where T : new()
        {
            List<T> lista = new List<T>();
            using (NpgsqlConnection conexion = Abrir())
            using (NpgsqlDataReader lector = Comando(conexion, sql, valores).ExecuteReader())
            {
                while (lector.Read())
                {
                    T modelo = new T();
                    for (int c = 0; c < lector.FieldCount; c++)
                    {
                        PropertyInfo propiedad = typeof(T).GetProperty(lector.GetName(c),
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (propiedad == null || lector.IsDBNull(c)) continue;
                        Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                        object valor = lector.GetValue(c);
                        propiedad.SetValue(modelo, tipo == typeof(char) ? valor.ToString()[0] : Convert.ChangeType(valor, tipo));
                    }
                    lista.Add(modelo);
                }
            }
            return lista;
        }

        /// <summary>The first row, or null when there is none.</summary>
        public static T Obtener<T>(string sql, params object[] valores) where T : class, new()
        {
            return Lista<T>(sql, valores).FirstOrDefault();
        }

        /// <summary>Rows filaInicio to filaFin of an ordered query, both included, counting from 1.</summary>
        public static List<T> Ventana<T>(string sql, int filaInicio, int filaFin) where T : new()
        {
            return Lista<T>(sql + " OFFSET @p0 LIMIT @p1", filaInicio - 1, Math.Max(0, filaFin - filaInicio + 1));
        }

        public static int Ejecutar(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexion = Abrir())
                return Comando(conexion, sql, valores).ExecuteNonQuery();
        }

        /// <summary>The first column of the first row, or null.</summary>
        public static object Escalar(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexion = Abrir())
            {
                object valor = Comando(conexion, sql, valores).ExecuteScalar();
                return valor == DBNull.Value ? null : valor;
            }
        }

        public static DataTable Tabla(string sql, params object[] valores)
        {
            DataTable tabla = new DataTable();
            using (NpgsqlConnection conexion = Abrir())
            using (NpgsqlDataReader lector = Comando(conexion, sql, valores).ExecuteReader())
                tabla.Load(lector);
            return tabla;
        }

        /// <summary>Inserts the model: one column per property, but for those the database makes.</summary>
        public static void Agregar(string tabla, object modelo, params string[] generadas)
        {
            PropertyInfo[] propiedades = modelo.GetType().GetProperties()
                .Where(p => !generadas.Contains(p.Name, StringComparer.OrdinalIgnoreCase)).ToArray();
            Ejecutar("INSERT INTO " + tabla + " (" + string.Join(", ", propiedades.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", propiedades.Select((p, i) => "@p" + i)) + ")",
                propiedades.Select(p => p.GetValue(modelo)).ToArray());
        }

        /// <summary>
        /// Writes the named columns (every other property when none is named) of the rows whose
        /// key columns, separated by commas in claves, hold the model's values.
        /// </summary>
        public static int Actualizar(string tabla, object modelo, string claves, params string[] columnas)
        {
            string[] llaves = claves.Split(',');
            Type tipo = modelo.GetType();
            string[] escritas = columnas.Length > 0 ? columnas : tipo.GetProperties()
                .Select(p => p.Name).Where(n => !llaves.Contains(n, StringComparer.OrdinalIgnoreCase)).ToArray();
            string[] todas = escritas.Concat(llaves).ToArray();
            return Ejecutar("UPDATE " + tabla + " SET " + string.Join(", ", escritas.Select((c, i) => c + " = @p" + i))
                + " WHERE " + string.Join(" AND ", llaves.Select((c, i) => c + " = @p" + (escritas.Length + i))),
                todas.Select(c => tipo.GetProperty(c, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(modelo)).ToArray());
        }
    }
}
