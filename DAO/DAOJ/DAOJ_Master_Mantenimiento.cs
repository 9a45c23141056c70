/*
 * Reads and writes master_mantenimiento, whose rows are identified by unit and date: updates pass
 * "IdUM,Fecha", and deletes and lookups match idum and fecha. The reads filter on unit, provider,
 * event type and day, mostly comparing fecha cast to date so that the time of day is ignored. Two
 * lists share the CambioTarjeta filter, and one joins vw_datosgenerales to add the unit's general
 * data. Every query goes to the static AccesoDatos helper with positional parameters, and the
 * class keeps no state.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Mantenimiento
    {
        const string Select = "SELECT * FROM master_mantenimiento";
        const string CambioTarjeta = " WHERE tipoevento IN (@p0, @p1) AND fecha::date = @p2::date";

        public void actualizar(MJ_Master_Mantenimiento modelo) { AccesoDatos.Actualizar("master_mantenimiento", modelo, "IdUM,Fecha"); }

        /// <summary>
        /// Same call as actualizar, with the same composite key text.
        /// </summary>
        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento modelo) { AccesoDatos.Actualizar("master_mantenimiento", modelo, "IdUM,Fecha"); }

        public void agregar(MJ_Master_Mantenimiento modelo) { AccesoDatos.Agregar("master_mantenimiento", modelo); }

        public void eliminarPorIdUM(int idUM) { AccesoDatos.Ejecutar("DELETE FROM master_mantenimiento WHERE idum = @p0", idUM); }

        /// <summary>
        /// Unlike eliminarPorIdUM, which removes all of the unit's events, this matches fecha
        /// exactly, time included.
        /// </summary>
        public void eliminarPorIdUMFecha(int idum, DateTime fecha) { AccesoDatos.Ejecutar("DELETE FROM master_mantenimiento WHERE idum = @p0 AND fecha = @p1", idum, fecha); }

        public List<MJ_Master_Mantenimiento> lista() { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " ORDER BY idum, fecha"); }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int idUM) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 ORDER BY fecha", idUM); }

        public List<MJ_Master_Mantenimiento> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Mantenimiento>(Select + " ORDER BY idum, fecha", filaInicio, filaFin); }

        /// <summary>
        /// Ordered by fecha, so when the unit has several events their order is fixed.
        /// </summary>
        public MJ_Master_Mantenimiento obtenerPorIdUM(int idUM) { return AccesoDatos.Obtener<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 ORDER BY fecha", idUM); }

        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha) { return AccesoDatos.Obtener<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 AND fecha = @p1", idUm, fecha); }

        /// <summary>
        /// Year and month are compared as numbers, so (4, anio, 2) lists the events of unit 4 in
        /// month 2 of that year.
        /// </summary>
        public List<MJ_Master_Mantenimiento> manteniminetosDelMesPorIdUM(int idum, int anio, int mes) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 AND EXTRACT(YEAR FROM fecha) = @p1 AND EXTRACT(MONTH FROM fecha) = @p2 ORDER BY fecha", idum, anio, mes); }

        /// <summary>
        /// Casting to date makes BETWEEN include both whole end days.
        /// </summary>
        public List<MJ_Master_Mantenimiento> mantenimientosPorIdUmEntreFechas(int idum, DateTime fechaInicial, DateTime fechaFinal) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 AND fecha::date BETWEEN @p1::date AND @p2::date ORDER BY fecha", idum, fechaInicial, fechaFinal); }

        /// <summary>
        /// Lists the events of all units on that calendar day, whatever their time.
        /// </summary>
        public List<MJ_Master_Mantenimiento> mantenimientosPorDia(DateTime fecha) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE fecha::date = @p0::date ORDER BY idum, fecha", fecha); }

        public List<MJ_Master_Mantenimiento> listaPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE idprestadora = @p0 ORDER BY idum, fecha", idPrestadora); }

        public List<MJ_Master_Mantenimiento> listaPorTipoEvento(int tipoEvento) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE tipoevento = @p0 ORDER BY idum, fecha", tipoEvento); }

        /// <summary>
        /// Lists one event type on one calendar day, for all providers.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorTipoEventoyFechaMantenimiento(int tipoEvento, DateTime fechaMantenimiento) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE tipoevento = @p0 AND fecha::date = @p1::date ORDER BY idum, fecha", tipoEvento, fechaMantenimiento); }

        public List<MJ_Master_Mantenimiento> listaPorTipoEventoIdPrestadorayFechaMantenimiento(int tipoEvento, int idPrestadora, DateTime fechaMantenimiento) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + " WHERE tipoevento = @p0 AND idprestadora = @p1 AND fecha::date = @p2::date ORDER BY idum, fecha", tipoEvento, idPrestadora, fechaMantenimiento); }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimiento(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + CambioTarjeta + " ORDER BY idum, fecha", tipoEvento1, tipoEvento2, fechaMantenimiento); }

        // Datos generales de la unidad: las columnas de vw_datosgenerales que identifican medidor, logger, aprovechamiento, titulo y prestadora;
        // cada evento una vez, con los de su primer aprovechamiento, o sin ellos si la unidad no tiene.
        public List<MJ_Master_MantenimientoDatosGrales> listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento) { return AccesoDatos.Lista<MJ_Master_MantenimientoDatosGrales>("SELECT DISTINCT ON (m.idum, m.fecha) m.*, d.serie_medidor, d.id_logs, d.id_aprovechamiento, d.titulo, d.concesionario, d.nombreprestadora FROM master_mantenimiento m LEFT JOIN vw_datosgenerales d ON d.idum = m.idum WHERE m.tipoevento IN (@p0, @p1) AND m.fecha::date = @p2::date ORDER BY m.idum, m.fecha, d.idaprovechamiento", tipoEvento1, tipoEvento2, fechaMantenimiento); }

        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento, int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Mantenimiento>(Select + CambioTarjeta + " AND idprestadora = @p3 ORDER BY idum, fecha", tipoEvento1, tipoEvento2, fechaMantenimiento, idPrestadora); }
    }
}
