/*
 * Reads and changes rows of cat_prestadorasservicio through AccesoDatos. Rows are found by id or
 * by the exact nombreprestadora text, and lists are sorted by id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_PrestadorasServicio
    {
        const string Select = "SELECT * FROM cat_prestadorasservicio";

        public void actualizar(MJ_Cat_PrestadorasServicio modelo) { AccesoDatos.Actualizar("cat_prestadorasservicio", modelo, "Id"); }

        public void agregar(MJ_Cat_PrestadorasServicio modelo) { AccesoDatos.Agregar("cat_prestadorasservicio", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_prestadorasservicio WHERE id = @p0", id); }

        public List<MJ_Cat_PrestadorasServicio> lista() { return AccesoDatos.Lista<MJ_Cat_PrestadorasServicio>(Select + " ORDER BY id"); }

        public List<MJ_Cat_PrestadorasServicio> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_PrestadorasServicio>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// The ORDER BY id gives the rows a set order, so the window from filaInicio to filaFin
        /// picks the same rows each time.
        /// </summary>
        public List<MJ_Cat_PrestadorasServicio> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_PrestadorasServicio>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_PrestadorasServicio>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Compares nombreprestadora exactly, so case and spacing must match. If several rows share
        /// the name, they come in id order.
        /// </summary>
        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora) { return AccesoDatos.Obtener<MJ_Cat_PrestadorasServicio>(Select + " WHERE nombreprestadora = @p0 ORDER BY id", nombrePrestadora); }
    }
}
