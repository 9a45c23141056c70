/*
 * Queries the v_lecturasporaprovechamiento view through AccesoDatos by idlog, idmedidor, idtitulo,
 * idaprovechamiento, idgiro, idgrupo, idtipouso or by day. It also returns grouped idlog lists as
 * DTOs. Day filters cast both the fecha column and the argument to date, so the time of day on
 * either side is ignored and the whole calendar day matches. Ranges use SQL BETWEEN, which
 * includes both end days and returns nothing when the start comes after the end. Row lists sort by
 * idlog and then fecha, so each log's readings come out in time order. Values go in as @p0, @p1
 * and @p2, in argument order.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;
using DAO.DTOs;

namespace DAO.DAOJ
{
    public class DAOJV_V_LecturasPorAprovechamiento
    {
        const string Select = "SELECT * FROM v_lecturasporaprovechamiento";

        /// <summary>
        /// The log's rows reach Obtener sorted by fecha, earliest first.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLog(int idLog) { return AccesoDatos.Obtener<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idlog = @p0 ORDER BY idlog, fecha", idLog); }

        public List<MJV_V_LecturasPorAprovechamiento> lista() { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " ORDER BY idlog, fecha"); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdLog(int idLog) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idlog = @p0 ORDER BY idlog, fecha", idLog); }

        /// <summary>
        /// Takes no idlog. It returns the filaInicio to filaFin window of the whole view in idlog,
        /// fecha order.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdLog(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_V_LecturasPorAprovechamiento>(Select + " ORDER BY idlog, fecha", filaInicio, filaFin); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDMedidor(DateTime fecha, int idMedidor) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) = CAST(@p0 AS date) AND idmedidor = @p1 ORDER BY idlog, fecha", fecha, idMedidor); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTitulo(DateTime fecha, int idTitulo) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) = CAST(@p0 AS date) AND idtitulo = @p1 ORDER BY idlog, fecha", fecha, idTitulo); }

        /// <summary>
        /// Filters on the integer idaprovechamiento column, not on the id_aprovechamiento text
        /// column used by listaLecturasDelMesPorAprovechamiento.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDAprovechamiento(DateTime fecha, int idAprovechamiento) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) = CAST(@p0 AS date) AND idaprovechamiento = @p1 ORDER BY idlog, fecha", fecha, idAprovechamiento); }

        /// <summary>
        /// Both ends are inclusive days. Passing the same day twice returns just that day, and a
        /// fechaIni later than fechaFin returns an empty list.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGiro(DateTime fechaIni, DateTime fechaFin, int idGiro) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) BETWEEN CAST(@p0 AS date) AND CAST(@p1 AS date) AND idgiro = @p2 ORDER BY idlog, fecha", fechaIni, fechaFin, idGiro); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGrupo(DateTime fechaIni, DateTime fechaFin, int idGrupo) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) BETWEEN CAST(@p0 AS date) AND CAST(@p1 AS date) AND idgrupo = @p2 ORDER BY idlog, fecha", fechaIni, fechaFin, idGrupo); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTipoUso(DateTime fechaIni, DateTime fechaFin, int idTipoUso) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) BETWEEN CAST(@p0 AS date) AND CAST(@p1 AS date) AND idtipouso = @p2 ORDER BY idlog, fecha", fechaIni, fechaFin, idTipoUso); }

        /// <summary>
        /// Matches every reading of the calendar day across all logs, sorted by idlog and then
        /// fecha.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha(DateTime fecha) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE CAST(fecha AS date) = CAST(@p0 AS date) ORDER BY idlog, fecha", fecha); }

        /// <summary>
        /// Matches on the text column id_aprovechamiento and compares year and month separately,
        /// with no date cast. A mes outside 1 to 12 matches nothing.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaLecturasDelMesPorAprovechamiento(string id_Aprovechamiento, int anio, int mes) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE id_aprovechamiento = @p0 AND EXTRACT(YEAR FROM fecha) = @p1 AND EXTRACT(MONTH FROM fecha) = @p2 ORDER BY idlog, fecha", id_Aprovechamiento, anio, mes); }

        /// <summary>
        /// Combines one idlog with one calendar day. The readings of that day reach Obtener in time
        /// order.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogFecha(int idLog, DateTime fecha) { return AccesoDatos.Obtener<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idlog = @p0 AND CAST(fecha AS date) = CAST(@p1 AS date) ORDER BY idlog, fecha", idLog, fecha); }

        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdlogEntreFechas(int idLog, DateTime fechaIni, DateTime fechaFin) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idlog = @p0 AND CAST(fecha AS date) BETWEEN CAST(@p1 AS date) AND CAST(@p2 AS date) ORDER BY idlog, fecha", idLog, fechaIni, fechaFin); }

        /// <summary>
        /// GROUP BY returns one row per distinct (id_oc, idlog) pair. Three readings of idlog 5
        /// under id_oc 2 become the single row (2, 5), while an idlog seen under two id_oc values
        /// appears twice. The alias cveoc names the first column.
        /// </summary>
        public List<DTO_CveOCIdlog> listaIdLogsAgrupadaPorOC() { return AccesoDatos.Lista<DTO_CveOCIdlog>("SELECT id_oc AS cveoc, idlog FROM v_lecturasporaprovechamiento GROUP BY id_oc, idlog ORDER BY id_oc, idlog"); }

        /// <summary>
        /// Same grouping, by id_acuifero and idlog, with the first column renamed cveacuifero.
        /// </summary>
        public List<DTO_CveAcuiferoIdLog> listaIdLogsAgrupadaPorAcuifero() { return AccesoDatos.Lista<DTO_CveAcuiferoIdLog>("SELECT id_acuifero AS cveacuifero, idlog FROM v_lecturasporaprovechamiento GROUP BY id_acuifero, idlog ORDER BY id_acuifero, idlog"); }

        /// <summary>
        /// Same grouping, by clv_edo and idlog, with the first column renamed cveestado.
        /// </summary>
        public List<DTO_CveEstadoIdLog> listaIdLogsAgrupadaPorEstado() { return AccesoDatos.Lista<DTO_CveEstadoIdLog>("SELECT clv_edo AS cveestado, idlog FROM v_lecturasporaprovechamiento GROUP BY clv_edo, idlog ORDER BY clv_edo, idlog"); }

        /// <summary>
        /// Filters on the meter and the calendar day. If several readings match, they reach Obtener
        /// sorted by idlog and then fecha.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento obtenerPorIdMedidorFecha(int idMedidor, DateTime fecha) { return AccesoDatos.Obtener<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idmedidor = @p0 AND CAST(fecha AS date) = CAST(@p1 AS date) ORDER BY idlog, fecha", idMedidor, fecha); }

        /// <summary>
        /// Delegates to obtenerPorIdLogFecha, so it runs the same query and gives the same result.
        /// </summary>
        public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogYFecha(int idLog, DateTime fecha) { return obtenerPorIdLogFecha(idLog, fecha); }

        /// <summary>
        /// The range includes both end days, as in the other BETWEEN filters.
        /// </summary>
        public List<MJV_V_LecturasPorAprovechamiento> listaPorIdTituloEntreFechas(int idTitulo, DateTime fechaIni, DateTime fechaFin) { return AccesoDatos.Lista<MJV_V_LecturasPorAprovechamiento>(Select + " WHERE idtitulo = @p0 AND CAST(fecha AS date) BETWEEN CAST(@p1 AS date) AND CAST(@p2 AS date) ORDER BY idlog, fecha", idTitulo, fechaIni, fechaFin); }
    }
}
