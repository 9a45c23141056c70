/*
 * Reads and changes rows of cat_perfiles through AccesoDatos. Each query is the Select text with
 * either a filter on idperfil at @p0 or an ORDER BY idperfil.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Perfiles
    {
        const string Select = "SELECT * FROM cat_perfiles";

        public void actualizar(MJ_Cat_Perfiles modelo) { AccesoDatos.Actualizar("cat_perfiles", modelo, "IdPerfil"); }

        public void agregar(MJ_Cat_Perfiles modelo) { AccesoDatos.Agregar("cat_perfiles", modelo); }

        public void eliminarPoridPerfil(int idPerfil) { AccesoDatos.Ejecutar("DELETE FROM cat_perfiles WHERE idperfil = @p0", idPerfil); }

        public List<MJ_Cat_Perfiles> lista() { return AccesoDatos.Lista<MJ_Cat_Perfiles>(Select + " ORDER BY idperfil"); }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int idPerfil) { return AccesoDatos.Lista<MJ_Cat_Perfiles>(Select + " WHERE idperfil = @p0", idPerfil); }

        /// <summary>
        /// Without ORDER BY idperfil, PostgreSQL could return rows in any order, so the window from
        /// filaInicio to filaFin would not be stable.
        /// </summary>
        public List<MJ_Cat_Perfiles> listaPoridPerfil(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Perfiles>(Select + " ORDER BY idperfil", filaInicio, filaFin); }

        public MJ_Cat_Perfiles obtenerPoridPerfil(int idPerfil) { return AccesoDatos.Obtener<MJ_Cat_Perfiles>(Select + " WHERE idperfil = @p0", idPerfil); }
    }
}
