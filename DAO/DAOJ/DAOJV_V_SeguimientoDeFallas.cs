/*
 * Reads the v_seguimientodefallas view through AccesoDatos. Lists by log sort by id_logs and then
 * id_evento. The daily queries keep rows whose fecha_ap falls on the argument's calendar day and
 * sort by serie_medidor, nombreprestadora, iddl or idoc, with id_evento breaking ties. The
 * optional office filter casts @p1 to integer before the IS NULL test, so a null argument makes
 * the OR true for every row.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_SeguimientoDeFallas
    {
        const string Select = "SELECT * FROM v_seguimientodefallas";

        public List<MJV_V_SeguimientoDeFallas> lista() { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " ORDER BY id_logs, id_evento"); }

        /// <summary>
        /// The log's rows reach Obtener sorted by id_evento.
        /// </summary>
        public MJV_V_SeguimientoDeFallas obtenerPorid_Logs(int id_Logs) { return AccesoDatos.Obtener<MJV_V_SeguimientoDeFallas>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, id_evento", id_Logs); }

        public List<MJV_V_SeguimientoDeFallas> listaPorid_Logs(int id_Logs) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, id_evento", id_Logs); }

        /// <summary>
        /// Takes no id_logs. It returns the filaInicio to filaFin window of the whole view.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorid_Logs(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_V_SeguimientoDeFallas>(Select + " ORDER BY id_logs, id_evento", filaInicio, filaFin); }

        /// <summary>
        /// Both sides are cast to date, so an event at any time of that day matches. Ties on
        /// serie_medidor fall back to id_evento.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorSerieMedidor(DateTime fecha) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE CAST(fecha_ap AS date) = CAST(@p0 AS date) ORDER BY serie_medidor, id_evento", fecha); }

        /// <summary>Ordered by the provider's name: the name says Prestadora where the others say IdDL, IdOC.</summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorPrestadora(DateTime fecha) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE CAST(fecha_ap AS date) = CAST(@p0 AS date) ORDER BY nombreprestadora, id_evento", fecha); }

        /// <summary>A null IDDL lists every local office.</summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdDL(DateTime fecha, int? idDL) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE CAST(fecha_ap AS date) = CAST(@p0 AS date) AND (CAST(@p1 AS integer) IS NULL OR iddl = @p1) ORDER BY iddl, id_evento", fecha, idDL); }

        /// <summary>
        /// The filter fixes idoc, so the ORDER BY effectively sorts by id_evento alone.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdOC(DateTime fecha, int idOC) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE CAST(fecha_ap AS date) = CAST(@p0 AS date) AND idoc = @p1 ORDER BY idoc, id_evento", fecha, idOC); }

        /// <summary>
        /// Filters on the column id_oc, while listaPorFechaOrdenadaPorIdOC filters on idoc.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPorid_OC(int id_OC) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE id_oc = @p0 ORDER BY id_logs, id_evento", id_OC); }

        /// <summary>
        /// Office filter across all dates, sorted by log and then event.
        /// </summary>
        public List<MJV_V_SeguimientoDeFallas> listaPoridDL(int idDL) { return AccesoDatos.Lista<MJV_V_SeguimientoDeFallas>(Select + " WHERE iddl = @p0 ORDER BY id_logs, id_evento", idDL); }
    }
}
