/*
 * Reads the vw_dorlezo_no_lecturas_mensual view through AccesoDatos. Every query sorts by id_logs
 * and then idum, so within one id_logs the rows come in idum order.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_Vw_Dorlezo_No_Lecturas_Mensual
    {
        const string Select = "SELECT * FROM vw_dorlezo_no_lecturas_mensual";

        public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> lista() { return AccesoDatos.Lista<MJV_Vw_Dorlezo_No_Lecturas_Mensual>(Select + " ORDER BY id_logs, idum"); }

        public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> listaPorID_LOGS(int id_Logs) { return AccesoDatos.Lista<MJV_Vw_Dorlezo_No_Lecturas_Mensual>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, idum", id_Logs); }

        /// <summary>
        /// Takes no id_logs. It returns the filaInicio to filaFin window of the whole view in
        /// id_logs, idum order.
        /// </summary>
        public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> listaPorID_LOGS(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_Vw_Dorlezo_No_Lecturas_Mensual>(Select + " ORDER BY id_logs, idum", filaInicio, filaFin); }

        /// <summary>
        /// When several rows share the id_logs, they reach Obtener sorted by idum.
        /// </summary>
        public MJV_Vw_Dorlezo_No_Lecturas_Mensual obtenerPorID_LOGS(int id_Logs) { return AccesoDatos.Obtener<MJV_Vw_Dorlezo_No_Lecturas_Mensual>(Select + " WHERE id_logs = @p0 ORDER BY id_logs, idum", id_Logs); }
    }
}
