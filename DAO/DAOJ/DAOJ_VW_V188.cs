/*
 * Reads the vw_v188 view, either whole or filtered by one of idprestadora, idoc or iddl.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_VW_V188
    {
        const string Select = "SELECT * FROM vw_v188";

        public List<MJV_V188> lista() { return AccesoDatos.Lista<MJV_V188>(Select + " ORDER BY idprestadora, idoc, iddl"); }

        /// <summary>
        /// The filtered column is left out of the ORDER BY because it holds one value across the
        /// whole result.
        /// </summary>
        public List<MJV_V188> listaporIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_V188>(Select + " WHERE idprestadora = @p0 ORDER BY idoc, iddl", idPrestadora); }

        public List<MJV_V188> listaporIdOC(int IdOC) { return AccesoDatos.Lista<MJV_V188>(Select + " WHERE idoc = @p0 ORDER BY idprestadora, iddl", IdOC); }

        public List<MJV_V188> listaporIdDL(int IdDL) { return AccesoDatos.Lista<MJV_V188>(Select + " WHERE iddl = @p0 ORDER BY idprestadora, idoc", IdDL); }
    }
}
