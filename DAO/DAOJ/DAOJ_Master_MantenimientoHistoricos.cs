/*
 * Reads and writes rows of master_mantenimientohistoricos, which are keyed by idum together with
 * fecha. Each method hands SQL text and values to the static AccesoDatos helpers, and the class
 * keeps no state between calls. Queries build on the shared Select prefix, and the extra arguments
 * fill @p0 and @p1 in the order they are passed.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_MantenimientoHistoricos
    {
        const string Select = "SELECT * FROM master_mantenimientohistoricos";

        /// <summary>
        /// The key goes in as one comma-joined string, so IdUM and Fecha together pick the row to
        /// change.
        /// </summary>
        public void actualizar(MJ_Master_MantenimientoHistoricos modelo) { AccesoDatos.Actualizar("master_mantenimientohistoricos", modelo, "IdUM,Fecha"); }

        /// <summary>
        /// Writes to the historic table from a MJ_Master_Mantenimiento model, the same type that
        /// obtenrPorIdUmFecha returns.
        /// </summary>
        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento modelo) { AccesoDatos.Actualizar("master_mantenimientohistoricos", modelo, "IdUM,Fecha"); }

        public void agregar(MJ_Master_MantenimientoHistoricos modelo) { AccesoDatos.Agregar("master_mantenimientohistoricos", modelo); }

        public void eliminarPorIdUM(int idUM) { AccesoDatos.Ejecutar("DELETE FROM master_mantenimientohistoricos WHERE idum = @p0", idUM); }

        /// <summary>
        /// Both values must match, so only the entry for that one date is removed.
        /// </summary>
        public void eliminarPorIdUMFecha(int idum, DateTime fecha) { AccesoDatos.Ejecutar("DELETE FROM master_mantenimientohistoricos WHERE idum = @p0 AND fecha = @p1", idum, fecha); }

        public List<MJ_Master_MantenimientoHistoricos> lista() { return AccesoDatos.Lista<MJ_Master_MantenimientoHistoricos>(Select + " ORDER BY idum, fecha"); }

        public List<MJ_Master_MantenimientoHistoricos> listaPorIdUM(int idUM) { return AccesoDatos.Lista<MJ_Master_MantenimientoHistoricos>(Select + " WHERE idum = @p0 ORDER BY fecha", idUM); }

        /// <summary>
        /// Takes no id: returns the window of rows from filaInicio to filaFin over the whole table,
        /// ordered by idum then fecha so the same bounds give the same rows.
        /// </summary>
        public List<MJ_Master_MantenimientoHistoricos> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_MantenimientoHistoricos>(Select + " ORDER BY idum, fecha", filaInicio, filaFin); }

        /// <summary>
        /// A unit can have many dated rows, and ORDER BY fecha decides which of them comes first.
        /// </summary>
        public MJ_Master_MantenimientoHistoricos obtenerPorIdUM(int idUM) { return AccesoDatos.Obtener<MJ_Master_MantenimientoHistoricos>(Select + " WHERE idum = @p0 ORDER BY fecha", idUM); }

        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha) { return AccesoDatos.Obtener<MJ_Master_Mantenimiento>(Select + " WHERE idum = @p0 AND fecha = @p1", idUm, fecha); }
    }
}
