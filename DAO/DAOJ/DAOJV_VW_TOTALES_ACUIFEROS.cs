/*
 * Reads the vw_totales_acuiferos view through AccesoDatos, keyed and sorted by idacuifero.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_TOTALES_ACUIFEROS
    {
        const string Select = "SELECT * FROM vw_totales_acuiferos";

        public List<MJV_VW_TOTALES_ACUIFEROS> lista() { return AccesoDatos.Lista<MJV_VW_TOTALES_ACUIFEROS>(Select + " ORDER BY idacuifero"); }

        /// <summary>
        /// The filter fixes idacuifero, so ORDER BY idacuifero does not sort the rows of one
        /// aquifer among themselves. Their order is left to the database.
        /// </summary>
        public List<MJV_VW_TOTALES_ACUIFEROS> listaPorIdAcuifero(int idAcuifero) { return AccesoDatos.Lista<MJV_VW_TOTALES_ACUIFEROS>(Select + " WHERE idacuifero = @p0 ORDER BY idacuifero", idAcuifero); }

        /// <summary>
        /// Takes no idacuifero. It returns the filaInicio to filaFin window of the whole view,
        /// sorted by idacuifero.
        /// </summary>
        public List<MJV_VW_TOTALES_ACUIFEROS> listaPorIdAcuifero(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_TOTALES_ACUIFEROS>(Select + " ORDER BY idacuifero", filaInicio, filaFin); }

        public MJV_VW_TOTALES_ACUIFEROS obtenerPorIdAcuifero(int idAcuifero) { return AccesoDatos.Obtener<MJV_VW_TOTALES_ACUIFEROS>(Select + " WHERE idacuifero = @p0 ORDER BY idacuifero", idAcuifero); }
    }
}
