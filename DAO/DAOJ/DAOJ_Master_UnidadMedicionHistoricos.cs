/*
 * Stores the dated history of measuring units in master_unidadmedicionhistoricos, one row per idum
 * and fecha. Access goes through AccesoDatos calls built on a shared Select prefix, and lists run
 * in idum, then fecha order.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_UnidadMedicionHistoricos
    {
        const string Select = "SELECT * FROM master_unidadmedicionhistoricos";

        /// <summary>
        /// IdUM and Fecha together identify the row, so one dated entry is updated and not the
        /// unit's whole history.
        /// </summary>
        public void actualizar(MJ_Master_UnidadMedicionHistoricos modelo) { AccesoDatos.Actualizar("master_unidadmedicionhistoricos", modelo, "IdUM,Fecha"); }

        public void agregar(MJ_Master_UnidadMedicionHistoricos modelo) { AccesoDatos.Agregar("master_unidadmedicionhistoricos", modelo); }

        /// <summary>
        /// Deletes every dated entry of the unit, whatever its fecha.
        /// </summary>
        public void eliminarPorIdUM(int IdUM) { AccesoDatos.Ejecutar("DELETE FROM master_unidadmedicionhistoricos WHERE idum = @p0", IdUM); }

        public List<MJ_Master_UnidadMedicionHistoricos> lista() { return AccesoDatos.Lista<MJ_Master_UnidadMedicionHistoricos>(Select + " ORDER BY idum, fecha"); }

        public List<MJ_Master_UnidadMedicionHistoricos> listaPorIdUM(int IdUM) { return AccesoDatos.Lista<MJ_Master_UnidadMedicionHistoricos>(Select + " WHERE idum = @p0 ORDER BY fecha", IdUM); }

        /// <summary>
        /// Paged read of the whole history between filaInicio and filaFin, ordered by idum then
        /// fecha; no unit id is taken.
        /// </summary>
        public List<MJ_Master_UnidadMedicionHistoricos> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_UnidadMedicionHistoricos>(Select + " ORDER BY idum, fecha", filaInicio, filaFin); }

        /// <summary>
        /// A unit has many dated rows, and ORDER BY fecha puts the earliest first.
        /// </summary>
        public MJ_Master_UnidadMedicionHistoricos obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJ_Master_UnidadMedicionHistoricos>(Select + " WHERE idum = @p0 ORDER BY fecha", IdUM); }
    }
}
