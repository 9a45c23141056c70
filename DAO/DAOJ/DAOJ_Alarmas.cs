/*
 * Reads and writes the alarmas table through AccesoDatos. actualizar passes the pair ID_LOGS,Fecha
 * as its third argument, which are the same two columns the reads filter and sort by. Deletes and
 * lookups use id_logs alone, so they cover every alarm of the log. The day filters use the
 * PostgreSQL :: cast to date on both sides, so the time of day is ignored.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Alarmas
    {
        const string Select = "SELECT * FROM alarmas";

        public void agregar(MJ_Alarmas modelo) { AccesoDatos.Agregar("alarmas", modelo); }

        public void actualizar(MJ_Alarmas modelo) { AccesoDatos.Actualizar("alarmas", modelo, "ID_LOGS,Fecha"); }

        public List<MJ_Alarmas> lista() { return AccesoDatos.Lista<MJ_Alarmas>(Select + " ORDER BY id_logs, fecha"); }

        /// <summary>
        /// The log's alarms reach Obtener sorted by fecha, earliest first.
        /// </summary>
        public MJ_Alarmas obtenerPorID_LOGS(int idLogs) { return AccesoDatos.Obtener<MJ_Alarmas>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }

        /// <summary>
        /// Deletes every alarm of the log, whatever its fecha.
        /// </summary>
        public void eliminarPorID_LOGS(int idLogs) { AccesoDatos.Ejecutar("DELETE FROM alarmas WHERE id_logs = @p0", idLogs); }

        public List<MJ_Alarmas> listaPorID_LOGS(int idLogs) { return AccesoDatos.Lista<MJ_Alarmas>(Select + " WHERE id_logs = @p0 ORDER BY fecha", idLogs); }

        /// <summary>
        /// Takes no id_logs. It returns the filaInicio to filaFin window of the whole table.
        /// </summary>
        public List<MJ_Alarmas> listaPorID_LOGS(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Alarmas>(Select + " ORDER BY id_logs, fecha", filaInicio, filaFin); }

        /// <summary>
        /// Both sides are cast to date, so an alarm at any time of that day matches.
        /// </summary>
        public List<MJ_Alarmas> listaPorId_logsFecha(int idlogs, DateTime fecha) { return AccesoDatos.Lista<MJ_Alarmas>(Select + " WHERE id_logs = @p0 AND fecha::date = @p1::date ORDER BY fecha", idlogs, fecha); }

        /// <summary>
        /// tipo must match exactly. The results span every log, sorted by log and then time.
        /// </summary>
        public List<MJ_Alarmas> listaPorTipoFecha(string tipo, DateTime fecha) { return AccesoDatos.Lista<MJ_Alarmas>(Select + " WHERE tipo = @p0 AND fecha::date = @p1::date ORDER BY id_logs, fecha", tipo, fecha); }
    }
}
