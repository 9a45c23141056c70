/*
 * Pass-through to DAOJ_Alarmas: each method creates a new DAO and forwards its arguments, so
 * inserts, updates and deletes by ID_LOGS happen with no existence check or input check at this
 * layer.
 */
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_Alarmas
    {
        public void agregar(MODELS.ModelosJ.MJ_Alarmas mj_alarmas)
        {
            new DAO.DAOJ.DAOJ_Alarmas().agregar(mj_alarmas);
        }

        public void actualizar(MODELS.ModelosJ.MJ_Alarmas mj_alarmas)
        {
            new DAO.DAOJ.DAOJ_Alarmas().actualizar(mj_alarmas);
        }

        public List<MODELS.ModelosJ.MJ_Alarmas> lista()
        {
            return new DAO.DAOJ.DAOJ_Alarmas().lista();
        }

        public MODELS.ModelosJ.MJ_Alarmas obtenerPorID_LOGS(int ID_LOGS)
        {
            return new DAO.DAOJ.DAOJ_Alarmas().obtenerPorID_LOGS(ID_LOGS);
        }

        public void eliminarPorID_LOGS(int ID_LOGS)
        {
            new DAO.DAOJ.DAOJ_Alarmas().eliminarPorID_LOGS(ID_LOGS);
        }

        public List<MODELS.ModelosJ.MJ_Alarmas> listaPorID_LOGS(int ID_LOGS)
        {
            return new DAO.DAOJ.DAOJ_Alarmas().listaPorID_LOGS(ID_LOGS);
        }

        /// <summary>
        /// Shares its name with the single-id query, but here the two ints bound a row range and
        /// are passed on unchecked.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Alarmas> listaPorID_LOGS(int filaInicio, int filaFin)
        {
            return new DAO.DAOJ.DAOJ_Alarmas().listaPorID_LOGS(filaInicio, filaFin);
        }

        public List<MODELS.ModelosJ.MJ_Alarmas> listaPorId_logsFecha(int idlogs, DateTime fecha)
        {
            return new DAO.DAOJ.DAOJ_Alarmas().listaPorId_logsFecha(idlogs, fecha);
        }

        /// <summary>
        /// tipo is a free string handed straight to the DAO with the date, without the regex checks
        /// that SJ_Alarmas_Mto applies.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Alarmas> listaPorTipoFecha(string tipo, DateTime fecha)
        {
            return new DAO.DAOJ.DAOJ_Alarmas().listaPorTipoFecha(tipo, fecha);
        }
    }
}
