/*
 * Reads and writes the definicionusuarios table, keyed by IDUsuario. Each query is built from
 * Select and passed to the static AccesoDatos helper, so the methods share no state.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_DefinicionUsuarios
    {
        const string Select = "SELECT * FROM definicionusuarios";

        public void actualizar(MJ_DefinicionUsuarios modelo) { AccesoDatos.Actualizar("definicionusuarios", modelo, "IDUsuario"); }

        public void agregar(MJ_DefinicionUsuarios modelo) { AccesoDatos.Agregar("definicionusuarios", modelo); }

        public void eliminarPorIDUsuario(int idUsuario) { AccesoDatos.Ejecutar("DELETE FROM definicionusuarios WHERE idusuario = @p0", idUsuario); }

        public List<MJ_DefinicionUsuarios> lista() { return AccesoDatos.Lista<MJ_DefinicionUsuarios>(Select + " ORDER BY idusuario"); }

        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int idUsuario) { return AccesoDatos.Lista<MJ_DefinicionUsuarios>(Select + " WHERE idusuario = @p0", idUsuario); }

        /// <summary>
        /// This is not a lookup by user: it returns the window of rows from filaInicio to filaFin
        /// over the table ordered by idusuario.
        /// </summary>
        public List<MJ_DefinicionUsuarios> listaPorIDUsuario(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_DefinicionUsuarios>(Select + " ORDER BY idusuario", filaInicio, filaFin); }

        public MJ_DefinicionUsuarios obtenerPorIDUsuario(int idUsuario) { return AccesoDatos.Obtener<MJ_DefinicionUsuarios>(Select + " WHERE idusuario = @p0", idUsuario); }

        /// <summary>
        /// Looks a user up by username, and ordering by idusuario fixes the order of the rows if
        /// one name appears more than once.
        /// </summary>
        public MJ_DefinicionUsuarios obtenerPorNombreUsuario(string userName) { return AccesoDatos.Obtener<MJ_DefinicionUsuarios>(Select + " WHERE username = @p0 ORDER BY idusuario", userName); }
    }
}
