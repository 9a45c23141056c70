/*
 * Reads and changes rows of cat_dirlocal through AccesoDatos. Each query is the Select text plus
 * either a filter on iddl at @p0 or an ORDER BY iddl.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_DirLocal
    {
        const string Select = "SELECT * FROM cat_dirlocal";

        public void actualizar(MJ_Cat_DirLocal modelo) { AccesoDatos.Actualizar("cat_dirlocal", modelo, "Iddl"); }

        public void agregar(MJ_Cat_DirLocal modelo) { AccesoDatos.Agregar("cat_dirlocal", modelo); }

        public void eliminarPorIdDl(int idDl) { AccesoDatos.Ejecutar("DELETE FROM cat_dirlocal WHERE iddl = @p0", idDl); }

        public List<MJ_Cat_DirLocal> lista() { return AccesoDatos.Lista<MJ_Cat_DirLocal>(Select + " ORDER BY iddl"); }

        /// <summary>
        /// Casts iddl to text so that it can be compared with the string idDl. Because the
        /// comparison is on text, iddl 7 matches "7" but not "07" or " 7".
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(string idDl) { return AccesoDatos.Lista<MJ_Cat_DirLocal>(Select + " WHERE iddl::text = @p0", idDl); }

        /// <summary>
        /// The rows are ordered by iddl so that the window from filaInicio to filaFin is taken over
        /// a stable order.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_DirLocal>(Select + " ORDER BY iddl", filaInicio, filaFin); }

        public MJ_Cat_DirLocal obtenerPorIdDl(int idDl) { return AccesoDatos.Obtener<MJ_Cat_DirLocal>(Select + " WHERE iddl = @p0", idDl); }
    }
}
