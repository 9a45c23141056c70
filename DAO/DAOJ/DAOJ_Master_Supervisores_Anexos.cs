/*
 * Reads and writes master_supervisores_anexos rows, keyed by a single Id, through the static
 * AccesoDatos helpers. Each method runs one statement and keeps no state.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Supervisores_Anexos
    {
        const string Select = "SELECT * FROM master_supervisores_anexos";

        /// <summary>
        /// The key name Id tells AccesoDatos which model value selects the row to update.
        /// </summary>
        public void actualizar(MJ_Master_Supervisores_Anexos modelo) { AccesoDatos.Actualizar("master_supervisores_anexos", modelo, "Id"); }

        public void agregar(MJ_Master_Supervisores_Anexos modelo) { AccesoDatos.Agregar("master_supervisores_anexos", modelo); }

        /// <summary>
        /// Removes the rows whose id matches; nothing happens when no row matches.
        /// </summary>
        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM master_supervisores_anexos WHERE id = @p0", id); }

        public List<MJ_Master_Supervisores_Anexos> lista() { return AccesoDatos.Lista<MJ_Master_Supervisores_Anexos>(Select + " ORDER BY id"); }

        /// <summary>
        /// Holds every row with that id, and is empty when none matches.
        /// </summary>
        public List<MJ_Master_Supervisores_Anexos> listaPorId(int id) { return AccesoDatos.Lista<MJ_Master_Supervisores_Anexos>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Paged read over the whole table in id order; filaInicio and filaFin bound the rows and
        /// are not ids.
        /// </summary>
        public List<MJ_Master_Supervisores_Anexos> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Supervisores_Anexos>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Master_Supervisores_Anexos obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Master_Supervisores_Anexos>(Select + " WHERE id = @p0", id); }
    }
}
