/*
 * Builds one SQL query over the view busquedainteligente and runs it through AccesoDatos,
 * returning MJ_BusquedaInteligente rows or, for CargaDatos, a DataTable. Consulta puts the text
 * together in a fixed order: the date test, an optional key filter from the caller, up to three
 * text filters, then the ORDER BY. Every column name first passes through Columna, which checks it
 * against the fixed Columnas list. The public methods differ only in that key filter, whose value
 * sits at @p4 after fecha, v1, v2 and v3 at @p0 to @p3.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    /// <summary>
    /// The readings of the day fecha (yyyy-MM-dd). param1..param3 name the columns whose text holds v1..v3
    /// (case aside; an empty pair doesn't filter); param4 names the column to order by. Each name is
    /// matched against the columns of the view busquedainteligente, never pasted in.
    /// </summary>
    public class DAOJ_BusquedaInteligente
    {
        /// <summary>
        /// Lists the column names the view may be filtered or sorted by. Only these strings, in
        /// this spelling, can reach the SQL text.
        /// </summary>
        static readonly string[] Columnas = { "id_logs", "fecha", "lectura", "idum", "serie_medidor", "id_aprovechamiento",
            "titulo", "concesionario", "idprestadora", "nombreprestadora", "idoc", "nom_oc", "iddl", "nom_dl" };

        /// <summary>
        /// Trims the name and compares it without regard to case, so " Titulo " gives titulo. Any
        /// other name throws ArgumentException before any query runs.
        /// </summary>
        static string Columna(string nombre)
        {
            return Columnas.FirstOrDefault(c => c.Equals(nombre.Trim(), StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("Columna desconocida: " + nombre);
        }

        static string Consulta(string filtro, string param1, string param2, string param3, string param4, string v1, string v2, string v3)
        {
            string sql = "SELECT * FROM busquedainteligente WHERE fecha::date = to_date(@p0, 'YYYY-MM-DD')" + filtro;
            string[] p = { param1, param2, param3 }, v = { v1, v2, v3 };
            // Example: param2 "serie_medidor" with v2 "ab" adds AND CAST(serie_medidor AS text)
            // ILIKE '%' || @p2 || '%', which matches any value containing ab in any case. Slot i
            // always uses @p(i+1), so a skipped pair leaves its number unused and the later slots
            // keep their numbers.
            for (int i = 0; i < 3; i++)
                if (!string.IsNullOrWhiteSpace(p[i]) && !string.IsNullOrEmpty(v[i]))
                    sql += " AND CAST(" + Columna(p[i]) + " AS text) ILIKE '%' || @p" + (i + 1) + " || '%'";
            // The chosen column sorts first, with id_logs and fecha breaking ties. param4
            // "lectura" gives ORDER BY lectura, id_logs, fecha; an empty param4 gives ORDER BY
            // id_logs, fecha.
            return sql + " ORDER BY " + (string.IsNullOrWhiteSpace(param4) ? "" : Columna(param4) + ", ") + "id_logs, fecha";
        }

        public List<MJ_BusquedaInteligente> lista(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3) { return AccesoDatos.Lista<MJ_BusquedaInteligente>(Consulta("", param1, param2, param3, param4, v1, v2, v3), fecha, v1, v2, v3); }

        public List<MJ_BusquedaInteligente> listaxPrestadora(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora) { return AccesoDatos.Lista<MJ_BusquedaInteligente>(Consulta(" AND idprestadora = @p4", param1, param2, param3, param4, v1, v2, v3), fecha, v1, v2, v3, idPrestadora); }

        public DataTable CargaDatos(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora) { return AccesoDatos.Tabla(Consulta(" AND idprestadora = @p4", param1, param2, param3, param4, v1, v2, v3), fecha, v1, v2, v3, idPrestadora); }

        public List<MJ_BusquedaInteligente> listaIdoc(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idoC) { return AccesoDatos.Lista<MJ_BusquedaInteligente>(Consulta(" AND idoc = @p4", param1, param2, param3, param4, v1, v2, v3), fecha, v1, v2, v3, idoC); }

        public List<MJ_BusquedaInteligente> listaIdDL(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idDL) { return AccesoDatos.Lista<MJ_BusquedaInteligente>(Consulta(" AND iddl = @p4", param1, param2, param3, param4, v1, v2, v3), fecha, v1, v2, v3, idDL); }
    }
}
