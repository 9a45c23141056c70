/*
 * Reads the vw_totales_estados view through AccesoDatos, keyed and sorted by idedo.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_TOTALES_ESTADOS
    {
        const string Select = "SELECT * FROM vw_totales_estados";

        public List<MJV_VW_TOTALES_ESTADOS> lista() { return AccesoDatos.Lista<MJV_VW_TOTALES_ESTADOS>(Select + " ORDER BY idedo"); }

        /// <summary>
        /// The filter fixes idedo, so the ORDER BY does not sort the rows of one state among
        /// themselves. Their order is left to the database.
        /// </summary>
        public List<MJV_VW_TOTALES_ESTADOS> listaPorIdEdo(int idEdo) { return AccesoDatos.Lista<MJV_VW_TOTALES_ESTADOS>(Select + " WHERE idedo = @p0 ORDER BY idedo", idEdo); }

        /// <summary>
        /// Takes no idedo. It returns the filaInicio to filaFin window of the whole view in idedo
        /// order.
        /// </summary>
        public List<MJV_VW_TOTALES_ESTADOS> listaPorIdEdo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_TOTALES_ESTADOS>(Select + " ORDER BY idedo", filaInicio, filaFin); }

        public MJV_VW_TOTALES_ESTADOS obtenerPorIdEdo(int idEdo) { return AccesoDatos.Obtener<MJV_VW_TOTALES_ESTADOS>(Select + " WHERE idedo = @p0 ORDER BY idedo", idEdo); }
    }
}
