/*
 * Looks up one row of v_idlogidum by idlog or by idum through AccesoDatos.Obtener.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_IdlogIdum
    {
        const string Select = "SELECT * FROM v_idlogidum";

        public MJV_V_IdlogIdum obtenerPorIdLog(int idLog) { return AccesoDatos.Obtener<MJV_V_IdlogIdum>(Select + " WHERE idlog = @p0 ORDER BY idum", idLog); }

        /// <summary>
        /// There is no ORDER BY, so if several rows share the idum, the database decides the order
        /// in which they reach Obtener.
        /// </summary>
        public MJV_V_IdlogIdum obtenerPorIdum(int idum) { return AccesoDatos.Obtener<MJV_V_IdlogIdum>(Select + " WHERE idum = @p0", idum); }
    }
}
