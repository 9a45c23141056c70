/*
 * Reads, pages, writes and deletes rows of the volumencalculado table, where each row is
 * identified by a logger and a date.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_VolumenCalculado
    {
        const string Select = "SELECT * FROM volumencalculado";

        /// <summary>
        /// The key is split on the comma, so every property except ID_LOGS and Fecha is written to
        /// the one row that matches both.
        /// </summary>
        public void actualizar(MJ_VolumenCalculado modelo) { AccesoDatos.Actualizar("volumencalculado", modelo, "ID_LOGS,Fecha"); }

        public void agregar(MJ_VolumenCalculado modelo) { AccesoDatos.Agregar("volumencalculado", modelo); }

        /// <summary>
        /// Removes every date of the logger in one statement.
        /// </summary>
        public void eliminarPorID_LOGS(int idLogs) { AccesoDatos.Ejecutar("DELETE FROM volumencalculado WHERE id_logs = @p0", idLogs); }

        public List<MJ_VolumenCalculado> lista() { return AccesoDatos.Lista<MJ_VolumenCalculado>(Select + " ORDER BY id_logs, fecha"); }

        public List<MJ_VolumenCalculado> listaPorID_LOGS(int idLogs) { return AccesoDatos.Lista<MJ_VolumenCalculado>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }

        /// <summary>
        /// Ignores idLogs and pages the whole table by logger and then date.
        /// </summary>
        public List<MJ_VolumenCalculado> listaPorID_LOGS(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_VolumenCalculado>(Select + " ORDER BY id_logs, fecha", filaInicio, filaFin); }

        /// <summary>
        /// Returns the logger's earliest-dated row, or null.
        /// </summary>
        public MJ_VolumenCalculado obtenerPorID_LOGS(int idLogs) { return AccesoDatos.Obtener<MJ_VolumenCalculado>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }
    }
}
