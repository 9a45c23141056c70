/*
 * Reads the vw_lecturas view through AccesoDatos. Every query sorts by id_logs and then fecha, so
 * each log's rows come out in time order.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_VW_LECTURAS
    {
        const string Select = "SELECT * FROM vw_lecturas";

        public List<MJV_VW_LECTURAS> lista() { return AccesoDatos.Lista<MJV_VW_LECTURAS>(Select + " ORDER BY id_logs, fecha"); }

        public List<MJV_VW_LECTURAS> listaPorId_Logs(int id_Logs) { return AccesoDatos.Lista<MJV_VW_LECTURAS>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, fecha", id_Logs); }

        /// <summary>
        /// Takes no id_logs. It returns the filaInicio to filaFin window of the whole view in
        /// id_logs, fecha order.
        /// </summary>
        public List<MJV_VW_LECTURAS> listaPorId_Logs(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_VW_LECTURAS>(Select + " ORDER BY id_logs, fecha", filaInicio, filaFin); }

        public MJV_VW_LECTURAS obtenerPorId_Logs(int id_Logs) { return AccesoDatos.Obtener<MJV_VW_LECTURAS>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, fecha", id_Logs); }
    }
}
