/*
 * Forwards operations on MJ_Master_Lecturas records to a new DAOJ_Master_Lecturas per call,
 * returning results unchanged. Several operations are keyed by a log id together with a DateTime,
 * and these values are passed through as given. There are no fields, so call order and instance
 * sharing do not matter.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Lecturas
    {
        public void actualizar(MJ_Master_Lecturas mj_master_lecturas)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            daoj_master_lecturas.actualizar(mj_master_lecturas);
        }
        /// <summary>
        /// The model is forwarded whole. Matching by log id and date, and the choice of values to
        /// write, happen in the DAO.
        /// </summary>
        public void actualizarPorIdLogFecha(MJ_Master_Lecturas mj_master_lecturas)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            daoj_master_lecturas.actualizarPorIdLogFecha(mj_master_lecturas);
        }
        public void agregar(MJ_Master_Lecturas mj_master_lecturas)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            daoj_master_lecturas.agregar(mj_master_lecturas);
        }
        /// <summary>
        /// The record is identified by idlog and fecha together. The DateTime is forwarded with its
        /// time part and Kind untouched, so any matching against stored dates happens in the DAO.
        /// </summary>
        public void eliminarPorIdLogFecha(int idlog, DateTime fecha)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            daoj_master_lecturas.eliminarPorIdLogFecha(idlog, fecha);
        }
        /// <summary>
        /// This takes only the log id, unlike eliminarPorIdLogFecha above. Which records it reaches
        /// is decided by the DAO.
        /// </summary>
        public void eliminarPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            daoj_master_lecturas.eliminarPorId_Logs(Id_Logs);
        }
        public List<MJ_Master_Lecturas> lista()
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.lista();
        }
        public List<MJ_Master_Lecturas> listaPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.listaPorId_Logs(Id_Logs);
        }
        /// <summary>
        /// The two-int overload forwards filaInicio then filaFin unchanged. A single int binds to
        /// the overload above as a log id.
        /// </summary>
        public List<MJ_Master_Lecturas> listaPorId_Logs(int filaInicio, int filaFin)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.listaPorId_Logs(filaInicio, filaFin);
        }
        /// <summary>
        /// Argument order is idLog then fecha, matching the DAO call. No default is supplied when
        /// nothing matches.
        /// </summary>
        public MJ_Master_Lecturas obtenerPorIdlogFecha(int idLog, DateTime fecha)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.obtenerPorIdlogFecha(idLog,fecha);
        }
        public MJ_Master_Lecturas obtenerPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.obtenerPorId_Logs(Id_Logs);
        }



        /// <summary>
        /// fecha1 and fecha2 are forwarded in the given order without being swapped or compared. A
        /// call with fecha1 later than fecha2 reaches the DAO as is.
        /// </summary>
        public List<MJ_Master_Lecturas> listaDeLecturasPorIdLogEntreFechas(int idlog, DateTime fecha1, DateTime fecha2)
        {
            DAOJ_Master_Lecturas daoj_master_lecturas = new DAOJ_Master_Lecturas();
            return daoj_master_lecturas.listaDeLecturasPorIdLogEntreFechas(idlog, fecha1, fecha2);
        }






    }
}
