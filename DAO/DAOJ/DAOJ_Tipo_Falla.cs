/*
 * Reads, pages, writes and deletes rows of the tipo_falla table keyed by id_falla, through
 * AccesoDatos; each call stands alone.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Tipo_Falla
    {
        const string Select = "SELECT * FROM tipo_falla";

        /// <summary>
        /// Writes every property except Id_Falla to the row with the model's id_falla.
        /// </summary>
        public void actualizar(MJ_Tipo_Falla modelo) { AccesoDatos.Actualizar("tipo_falla", modelo, "Id_Falla"); }

        public void agregar(MJ_Tipo_Falla modelo) { AccesoDatos.Agregar("tipo_falla", modelo); }

        /// <summary>
        /// A DELETE that matches no row raises no error; it only affects zero rows.
        /// </summary>
        public void eliminarPorId_Falla(int id_Falla) { AccesoDatos.Ejecutar("DELETE FROM tipo_falla WHERE id_falla = @p0", id_Falla); }

        public List<MJ_Tipo_Falla> lista() { return AccesoDatos.Lista<MJ_Tipo_Falla>(Select + " ORDER BY id_falla"); }

        public List<MJ_Tipo_Falla> listaPorId_Falla(int id_Falla) { return AccesoDatos.Lista<MJ_Tipo_Falla>(Select + " WHERE id_falla = @p0", id_Falla); }

        /// <summary>
        /// Ignores id_falla and pages the whole table ordered by id_falla; asking for rows 1 to 10
        /// gives OFFSET 0 LIMIT 10.
        /// </summary>
        public List<MJ_Tipo_Falla> listaPorId_Falla(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Tipo_Falla>(Select + " ORDER BY id_falla", filaInicio, filaFin); }

        /// <summary>
        /// Returns the first matching row, or null.
        /// </summary>
        public MJ_Tipo_Falla obtenerPorId_Falla(int id_Falla) { return AccesoDatos.Obtener<MJ_Tipo_Falla>(Select + " WHERE id_falla = @p0", id_Falla); }
    }
}
