/*
 * Reads and changes rows of cat_eventos through AccesoDatos. Each query is the Select text with
 * either a filter on id at @p0 or an ORDER BY id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Eventos
    {
        const string Select = "SELECT * FROM cat_eventos";

        public void actualizar(MJ_Cat_Eventos modelo) { AccesoDatos.Actualizar("cat_eventos", modelo, "Id"); }

        public void agregar(MJ_Cat_Eventos modelo) { AccesoDatos.Agregar("cat_eventos", modelo); }

        public void eliminarPorID(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_eventos WHERE id = @p0", id); }

        public List<MJ_Cat_Eventos> lista() { return AccesoDatos.Lista<MJ_Cat_Eventos>(Select + " ORDER BY id"); }

        public List<MJ_Cat_Eventos> listaPorID(int id) { return AccesoDatos.Lista<MJ_Cat_Eventos>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// ORDER BY id fixes the row order that the window filaInicio to filaFin is cut from;
        /// without it, PostgreSQL leaves the order open.
        /// </summary>
        public List<MJ_Cat_Eventos> listaPorID(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Eventos>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_Eventos obtenerPorID(int id) { return AccesoDatos.Obtener<MJ_Cat_Eventos>(Select + " WHERE id = @p0", id); }
    }
}
