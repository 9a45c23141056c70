/*
 * Reads and changes rows of cat_estados through AccesoDatos. Each query is the Select text with
 * either a filter on idedo at @p0 or an ORDER BY idedo.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Estados
    {
        const string Select = "SELECT * FROM cat_estados";

        public void actualizar(MJ_Cat_Estados modelo) { AccesoDatos.Actualizar("cat_estados", modelo, "Idedo"); }

        public void agregar(MJ_Cat_Estados modelo) { AccesoDatos.Agregar("cat_estados", modelo); }

        public void eliminarPorIdEdo(int idEdo) { AccesoDatos.Ejecutar("DELETE FROM cat_estados WHERE idedo = @p0", idEdo); }

        public List<MJ_Cat_Estados> lista() { return AccesoDatos.Lista<MJ_Cat_Estados>(Select + " ORDER BY idedo"); }

        public List<MJ_Cat_Estados> listaPorIdEdo(int idEdo) { return AccesoDatos.Lista<MJ_Cat_Estados>(Select + " WHERE idedo = @p0", idEdo); }

        /// <summary>
        /// Without ORDER BY idedo, PostgreSQL could return rows in any order, and the window from
        /// filaInicio to filaFin could hold different states from one call to the next.
        /// </summary>
        public List<MJ_Cat_Estados> listaPorIdEdo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Estados>(Select + " ORDER BY idedo", filaInicio, filaFin); }

        public MJ_Cat_Estados obtenerPorIdEdo(int idEdo) { return AccesoDatos.Obtener<MJ_Cat_Estados>(Select + " WHERE idedo = @p0", idEdo); }
    }
}
