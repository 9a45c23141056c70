/*
 * Reads and writes the catalogodiametros table by passing SQL built on Select, with positional @p0
 * parameters, to the static AccesoDatos helper; nothing is kept between calls.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_CatalogoDiametros
    {
        const string Select = "SELECT * FROM catalogodiametros";

        public void actualizar(MJ_CatalogoDiametros modelo) { AccesoDatos.Actualizar("catalogodiametros", modelo, "Id"); }

        public void agregar(MJ_CatalogoDiametros modelo) { AccesoDatos.Agregar("catalogodiametros", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM catalogodiametros WHERE id = @p0", id); }

        public List<MJ_CatalogoDiametros> lista() { return AccesoDatos.Lista<MJ_CatalogoDiametros>(Select + " ORDER BY id"); }

        public List<MJ_CatalogoDiametros> listaPorId(int id) { return AccesoDatos.Lista<MJ_CatalogoDiametros>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Ignores ids: returns the row window from filaInicio to filaFin over the table ordered by
        /// id.
        /// </summary>
        public List<MJ_CatalogoDiametros> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_CatalogoDiametros>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_CatalogoDiametros obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_CatalogoDiametros>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Matches on the diametro text, and ORDER BY id fixes the order of rows that share a
        /// diameter.
        /// </summary>
        public MJ_CatalogoDiametros obtenerPorDiametro(string diametro) { return AccesoDatos.Obtener<MJ_CatalogoDiametros>(Select + " WHERE diametro = @p0 ORDER BY id", diametro); }
    }
}
