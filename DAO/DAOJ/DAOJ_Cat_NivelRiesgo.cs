/*
 * Reads and changes rows of cat_nivelriesgo through AccesoDatos. Each query is the Select text
 * with either a filter on id at @p0 or an ORDER BY id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_NivelRiesgo
    {
        const string Select = "SELECT * FROM cat_nivelriesgo";

        public void actualizar(MJ_Cat_NivelRiesgo modelo) { AccesoDatos.Actualizar("cat_nivelriesgo", modelo, "Id"); }

        public void agregar(MJ_Cat_NivelRiesgo modelo) { AccesoDatos.Agregar("cat_nivelriesgo", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_nivelriesgo WHERE id = @p0", id); }

        public List<MJ_Cat_NivelRiesgo> lista() { return AccesoDatos.Lista<MJ_Cat_NivelRiesgo>(Select + " ORDER BY id"); }

        public List<MJ_Cat_NivelRiesgo> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_NivelRiesgo>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// The rows are sorted by id so that the window from filaInicio to filaFin is cut from the
        /// same order on every call.
        /// </summary>
        public List<MJ_Cat_NivelRiesgo> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_NivelRiesgo>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_NivelRiesgo obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_NivelRiesgo>(Select + " WHERE id = @p0", id); }
    }
}
