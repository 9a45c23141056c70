/*
 * Reads rows of the vw_datosgenerales view through AccesoDatos, each query made of the shared
 * Select prefix plus a filter and an ORDER BY. The idum value is sent as parameter @p0 and is not
 * pasted into the SQL text.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_DATOSGENERALES
    {
        const string Select = "SELECT * FROM vw_datosgenerales";

        public List<MJV_VW_DATOSGENERALES> lista() { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES>(Select + " ORDER BY idum, idaprovechamiento"); }

        public List<MJV_VW_DATOSGENERALES> listaPorIdUM(int IdUM) { return AccesoDatos.Lista<MJV_VW_DATOSGENERALES>(Select + " WHERE idum = @p0 ORDER BY idaprovechamiento", IdUM); }

        /// <summary>
        /// Takes no idum. It returns the filaInicio to filaFin window of the whole view, sorted by
        /// idum and then idaprovechamiento.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_DATOSGENERALES>(Select + " ORDER BY idum, idaprovechamiento", filaInicio, filaFin); }

        public MJV_VW_DATOSGENERALES obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJV_VW_DATOSGENERALES>(Select + " WHERE idum = @p0 ORDER BY idaprovechamiento", IdUM); }
    }
}
