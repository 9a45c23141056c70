/*
 * Reads the vw_v188_detalle view, either whole or filtered by one of idprestadora, idoc or iddl.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_VW_V188_Detalle
    {
        const string Select = "SELECT * FROM vw_v188_detalle";

        /// <summary>
        /// Only the view's idprestadora, idoc and iddl columns reach the model; Lista skips any
        /// column that has no matching property.
        /// </summary>
        public List<MJV_V188_Detalle> lista() { return AccesoDatos.Lista<MJV_V188_Detalle>(Select + " ORDER BY idprestadora, idoc, iddl"); }

        public List<MJV_V188_Detalle> listaporIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_V188_Detalle>(Select + " WHERE idprestadora = @p0 ORDER BY idoc, iddl", idPrestadora); }

        public List<MJV_V188_Detalle> listaporIdOC(int IdOC) { return AccesoDatos.Lista<MJV_V188_Detalle>(Select + " WHERE idoc = @p0 ORDER BY idprestadora, iddl", IdOC); }

        public List<MJV_V188_Detalle> listaporIdDL(int IdDL) { return AccesoDatos.Lista<MJV_V188_Detalle>(Select + " WHERE iddl = @p0 ORDER BY idprestadora, idoc", IdDL); }
    }
}
