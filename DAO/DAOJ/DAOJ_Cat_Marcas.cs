/*
 * Adds, updates, lists and fetches rows of cat_marcas through AccesoDatos. The list is sorted by
 * idmarca, and single rows are fetched by idmarca at @p0.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Marcas
    {
        const string Select = "SELECT * FROM cat_marcas";

        public void actualizar(MJ_Cat_Marcas modelo) { AccesoDatos.Actualizar("cat_marcas", modelo, "IdMarca"); }

        public void agregar(MJ_Cat_Marcas modelo) { AccesoDatos.Agregar("cat_marcas", modelo); }

        public List<MJ_Cat_Marcas> lista() { return AccesoDatos.Lista<MJ_Cat_Marcas>(Select + " ORDER BY idmarca"); }

        /// <summary>
        /// The row is found by its idmarca key.
        /// </summary>
        public MJ_Cat_Marcas obtenerMarcaporIdMarca(int idMarca) { return AccesoDatos.Obtener<MJ_Cat_Marcas>(Select + " WHERE idmarca = @p0", idMarca); }
    }
}
