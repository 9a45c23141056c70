/*
 * Reads and changes rows of cat_supervisores through AccesoDatos. Rows are found by id or by
 * nombresupervisor, with any list sorted by id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Supervisores
    {
        const string Select = "SELECT * FROM cat_supervisores";

        public void actualizar(MJ_Cat_Supervisores modelo) { AccesoDatos.Actualizar("cat_supervisores", modelo, "Id"); }

        public void agregar(MJ_Cat_Supervisores modelo) { AccesoDatos.Agregar("cat_supervisores", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_supervisores WHERE id = @p0", id); }

        public List<MJ_Cat_Supervisores> lista() { return AccesoDatos.Lista<MJ_Cat_Supervisores>(Select + " ORDER BY id"); }

        public List<MJ_Cat_Supervisores> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_Supervisores>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Sorting by id fixes the order the window from filaInicio to filaFin is taken from, which
        /// PostgreSQL leaves open otherwise.
        /// </summary>
        public List<MJ_Cat_Supervisores> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Supervisores>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_Supervisores obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_Supervisores>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// nombreSupervisor must equal the stored nombresupervisor exactly. When more than one row
        /// has that name, they come in id order.
        /// </summary>
        public MJ_Cat_Supervisores obtenerPorNombreSupervisor(string nombreSupervisor) { return AccesoDatos.Obtener<MJ_Cat_Supervisores>(Select + " WHERE nombresupervisor = @p0 ORDER BY id", nombreSupervisor); }
    }
}
