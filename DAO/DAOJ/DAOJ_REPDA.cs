/*
 * Reads, pages, writes and deletes rows of the repda table keyed by unico, through AccesoDatos;
 * each call runs alone on a fresh connection.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_REPDA
    {
        const string Select = "SELECT * FROM repda";

        /// <summary>
        /// Writes every property except UNICO to the row whose unico equals the model's value.
        /// </summary>
        public void actualizar(MJ_REPDA modelo) { AccesoDatos.Actualizar("repda", modelo, "UNICO"); }

        public void agregar(MJ_REPDA modelo) { AccesoDatos.Agregar("repda", modelo); }

        public void eliminarPorUNICO(int unico) { AccesoDatos.Ejecutar("DELETE FROM repda WHERE unico = @p0", unico); }

        public List<MJ_REPDA> lista() { return AccesoDatos.Lista<MJ_REPDA>(Select + " ORDER BY unico"); }

        public List<MJ_REPDA> listaPorUNICO(int unico) { return AccesoDatos.Lista<MJ_REPDA>(Select + " WHERE unico = @p0", unico); }

        /// <summary>
        /// This overload does not filter by unico; it pages the whole table, so rows 11 to 20
        /// become OFFSET 10 LIMIT 10.
        /// </summary>
        public List<MJ_REPDA> listaPorUNICO(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_REPDA>(Select + " ORDER BY unico", filaInicio, filaFin); }

        /// <summary>
        /// Returns the first matching row, or null.
        /// </summary>
        public MJ_REPDA obtenerPorUNICO(int unico) { return AccesoDatos.Obtener<MJ_REPDA>(Select + " WHERE unico = @p0", unico); }
    }
}
