/*
 * Adds, updates, lists and fetches rows of cat_modelos through AccesoDatos. Rows are picked by
 * idmodelo, or by idmarca to get the models of one brand.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Modelos
    {
        const string Select = "SELECT * FROM cat_modelos";

        public void actualizar(MJ_Cat_Modelos modelo) { AccesoDatos.Actualizar("cat_modelos", modelo, "IdModelo"); }

        public void agregar(MJ_Cat_Modelos modelo) { AccesoDatos.Agregar("cat_modelos", modelo); }

        public List<MJ_Cat_Modelos> lista() { return AccesoDatos.Lista<MJ_Cat_Modelos>(Select + " ORDER BY idmodelo"); }

        /// <summary>
        /// Returns the rows whose idmarca equals idMarca, sorted by idmodelo. An idMarca with no
        /// models gives an empty list.
        /// </summary>
        public List<MJ_Cat_Modelos> listaXidMarca(int idMarca) { return AccesoDatos.Lista<MJ_Cat_Modelos>(Select + " WHERE idmarca = @p0 ORDER BY idmodelo", idMarca); }

        public MJ_Cat_Modelos obtenerModeloporIdModelo(int idModelo) { return AccesoDatos.Obtener<MJ_Cat_Modelos>(Select + " WHERE idmodelo = @p0", idModelo); }
    }
}
