/*
 * Reads the vw_dorlezo_no_lecturas view through AccesoDatos. Every query here sorts by id_logs and
 * then idum, so within one id_logs the rows come out in idum order.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_DORLEZO_NO_LECTURAS
    {
        const string Select = "SELECT * FROM vw_dorlezo_no_lecturas";

        public List<MJV_VW_DORLEZO_NO_LECTURAS> lista() { return AccesoDatos.Lista<MJV_VW_DORLEZO_NO_LECTURAS>(Select + " ORDER BY id_logs, idum"); }

        public List<MJV_VW_DORLEZO_NO_LECTURAS> listaPorID_LOGS(int id_Logs) { return AccesoDatos.Lista<MJV_VW_DORLEZO_NO_LECTURAS>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, idum", id_Logs); }

        /// <summary>
        /// Takes no id_logs. It returns the filaInicio to filaFin window of the whole view in
        /// id_logs, idum order.
        /// </summary>
        public List<MJV_VW_DORLEZO_NO_LECTURAS> listaPorID_LOGS(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_DORLEZO_NO_LECTURAS>(Select + " ORDER BY id_logs, idum", filaInicio, filaFin); }

        public MJV_VW_DORLEZO_NO_LECTURAS obtenerPorID_LOGS(int id_Logs) { return AccesoDatos.Obtener<MJV_VW_DORLEZO_NO_LECTURAS>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, idum", id_Logs); }
    }
}
