/*
 * Reads and writes master_lecturas, whose rows are identified by logger and timestamp together:
 * updates pass the "Id_Logs,Fecha" pair, and deletes and lookups match both id_logs and fecha.
 * Queries are built on Select and passed with positional parameters to the static AccesoDatos
 * helper.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Lecturas
    {
        const string Select = "SELECT * FROM master_lecturas";

        public void actualizar(MJ_Master_Lecturas modelo) { AccesoDatos.Actualizar("master_lecturas", modelo, "Id_Logs,Fecha"); }

        /// <summary>
        /// Same call as actualizar, with the same composite key text.
        /// </summary>
        public void actualizarPorIdLogFecha(MJ_Master_Lecturas modelo) { AccesoDatos.Actualizar("master_lecturas", modelo, "Id_Logs,Fecha"); }

        public void agregar(MJ_Master_Lecturas modelo) { AccesoDatos.Agregar("master_lecturas", modelo); }

        public void eliminarPorIdLogFecha(int idLog, DateTime fecha) { AccesoDatos.Ejecutar("DELETE FROM master_lecturas WHERE id_logs = @p0 AND fecha = @p1", idLog, fecha); }

        /// <summary>
        /// Deletes every reading of the logger, at all dates.
        /// </summary>
        public void eliminarPorId_Logs(int idLogs) { AccesoDatos.Ejecutar("DELETE FROM master_lecturas WHERE id_logs = @p0", idLogs); }

        public List<MJ_Master_Lecturas> lista() { return AccesoDatos.Lista<MJ_Master_Lecturas>(Select + " ORDER BY id_logs, fecha"); }

        public List<MJ_Master_Lecturas> listaPorId_Logs(int idLogs) { return AccesoDatos.Lista<MJ_Master_Lecturas>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }

        public List<MJ_Master_Lecturas> listaPorId_Logs(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Lecturas>(Select + " ORDER BY id_logs, fecha", filaInicio, filaFin); }

        /// <summary>
        /// Matches fecha exactly, time included, so a DateTime off by one second finds nothing.
        /// </summary>
        public MJ_Master_Lecturas obtenerPorIdlogFecha(int idLog, DateTime fecha) { return AccesoDatos.Obtener<MJ_Master_Lecturas>(Select + " WHERE id_logs = @p0 AND fecha = @p1", idLog, fecha); }

        public MJ_Master_Lecturas obtenerPorId_Logs(int idLogs) { return AccesoDatos.Obtener<MJ_Master_Lecturas>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }

        /// <summary>
        /// Both sides are cast to date, so the range covers whole days and includes both end days;
        /// a fecha1 at 18:00 still includes a reading at 00:05 of that day.
        /// </summary>
        public List<MJ_Master_Lecturas> listaDeLecturasPorIdLogEntreFechas(int idLog, DateTime fecha1, DateTime fecha2) { return AccesoDatos.Lista<MJ_Master_Lecturas>(Select + " WHERE id_logs = @p0 AND fecha::date BETWEEN @p1::date AND @p2::date ORDER BY fecha", idLog, fecha1, fecha2); }
    }
}
