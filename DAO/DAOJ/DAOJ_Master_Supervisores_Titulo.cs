/*
 * Reads and writes master_supervisores_titulo rows, identified by Id, by passing SQL and
 * positional values to AccesoDatos. The class holds no state of its own.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Supervisores_Titulo
    {
        const string Select = "SELECT * FROM master_supervisores_titulo";

        /// <summary>
        /// Updates from the model, using its Id value to find the row.
        /// </summary>
        public void actualizar(MJ_Master_Supervisores_Titulo modelo) { AccesoDatos.Actualizar("master_supervisores_titulo", modelo, "Id"); }

        public void agregar(MJ_Master_Supervisores_Titulo modelo) { AccesoDatos.Agregar("master_supervisores_titulo", modelo); }

        /// <summary>
        /// Deletes by id; an id with no row changes nothing.
        /// </summary>
        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM master_supervisores_titulo WHERE id = @p0", id); }

        public List<MJ_Master_Supervisores_Titulo> lista() { return AccesoDatos.Lista<MJ_Master_Supervisores_Titulo>(Select + " ORDER BY id"); }

        /// <summary>
        /// Returns the matching rows as a list, which is empty when no row has that id.
        /// </summary>
        public List<MJ_Master_Supervisores_Titulo> listaPorId(int id) { return AccesoDatos.Lista<MJ_Master_Supervisores_Titulo>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Windowed read between filaInicio and filaFin over all rows in id order, so repeated
        /// calls with the same bounds return the same rows.
        /// </summary>
        public List<MJ_Master_Supervisores_Titulo> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Supervisores_Titulo>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Master_Supervisores_Titulo obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Master_Supervisores_Titulo>(Select + " WHERE id = @p0", id); }
    }
}
