/*
 * Reads the vw_totales_rha view through AccesoDatos, keyed and sorted by idoc.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_TOTALES_RHA
    {
        const string Select = "SELECT * FROM vw_totales_rha";

        public List<MJV_VW_TOTALES_RHA> lista() { return AccesoDatos.Lista<MJV_VW_TOTALES_RHA>(Select + " ORDER BY idoc"); }

        /// <summary>
        /// The filter fixes idoc, so ORDER BY idoc does not sort that agency's rows among
        /// themselves. Their order is left to the database.
        /// </summary>
        public List<MJV_VW_TOTALES_RHA> listaPorIdOC(int idOC) { return AccesoDatos.Lista<MJV_VW_TOTALES_RHA>(Select + " WHERE idoc = @p0 ORDER BY idoc", idOC); }

        /// <summary>
        /// Takes no idOC. It returns the filaInicio to filaFin window of the whole view.
        /// </summary>
        public List<MJV_VW_TOTALES_RHA> listaPorIdOC(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_TOTALES_RHA>(Select + " ORDER BY idoc", filaInicio, filaFin); }

        public MJV_VW_TOTALES_RHA obtenerPorIdOC(int idOC) { return AccesoDatos.Obtener<MJV_VW_TOTALES_RHA>(Select + " WHERE idoc = @p0 ORDER BY idoc", idOC); }
    }
}
