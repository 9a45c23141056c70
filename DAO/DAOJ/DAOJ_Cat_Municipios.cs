/*
 * Reads and changes rows of cat_municipios through AccesoDatos. Rows are filtered by idmpio or by
 * the state key cveestado, and a value is always passed at @p0 when a filter applies.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Municipios
    {
        const string Select = "SELECT * FROM cat_municipios";

        public void actualizar(MJ_Cat_Municipios modelo) { AccesoDatos.Actualizar("cat_municipios", modelo, "IdMpio"); }

        public void agregar(MJ_Cat_Municipios modelo) { AccesoDatos.Agregar("cat_municipios", modelo); }

        public void eliminarPorIdMpio(int idMpio) { AccesoDatos.Ejecutar("DELETE FROM cat_municipios WHERE idmpio = @p0", idMpio); }

        public List<MJ_Cat_Municipios> lista() { return AccesoDatos.Lista<MJ_Cat_Municipios>(Select + " ORDER BY idmpio"); }

        public List<MJ_Cat_Municipios> listaPorIdMpio(int idMpio) { return AccesoDatos.Lista<MJ_Cat_Municipios>(Select + " WHERE idmpio = @p0", idMpio); }

        /// <summary>
        /// ORDER BY idmpio gives the window filaInicio to filaFin a fixed order, which PostgreSQL
        /// does not give by itself.
        /// </summary>
        public List<MJ_Cat_Municipios> listaPorIdMpio(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Municipios>(Select + " ORDER BY idmpio", filaInicio, filaFin); }

        public MJ_Cat_Municipios obtenerPorIdMpio(int idMpio) { return AccesoDatos.Obtener<MJ_Cat_Municipios>(Select + " WHERE idmpio = @p0", idMpio); }

        /// <summary>
        /// cveEstado is compared as the column cveestado, and the matching municipalities come back
        /// in idmpio order.
        /// </summary>
        public List<MJ_Cat_Municipios> listaPorCveEStado(string cveEstado) { return AccesoDatos.Lista<MJ_Cat_Municipios>(Select + " WHERE cveestado = @p0 ORDER BY idmpio", cveEstado); }
    }
}
