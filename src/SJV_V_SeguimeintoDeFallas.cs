/*
 * Read-only pass-through to DAOJV_V_SeguimientoDeFallas: each method creates a new DAO, forwards
 * its arguments unchanged and returns the DAO's result. Queries filter by id_Logs, id_OC or idDL,
 * or by a single date with a choice of sort order. No argument is checked here, so range and null
 * handling is left to the DAO.
 */
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJV_V_SeguimeintoDeFallas
    {

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> lista()
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().lista();
        }

        /// <summary>
        /// Returns a single model rather than a list; whether an unknown id gives null is decided
        /// by the DAO.
        /// </summary>
        public MODELS.ModelosJ.MJV_V_SeguimientoDeFallas obtenerPorid_Logs(int id_Logs)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().obtenerPorid_Logs(id_Logs);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorid_Logs(int id_Logs)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorid_Logs(id_Logs);
        }

        /// <summary>
        /// Shares its name with the one-argument overload, but the two ints are a row window passed
        /// on as filaInicio and filaFin, with no check that they are positive or in order.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorid_Logs(int filaInicio, int filaFin)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorid_Logs(filaInicio, filaFin);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorSerieMedidor(DateTime fecha)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorFechaOrdenadaPorSerieMedidor(fecha);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorPrestadora(DateTime fecha)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorFechaOrdenadaPorPrestadora(fecha);
        }

        /// <summary>
        /// IDDL is nullable and reaches the DAO as is, unlike the IdOC variant below, which
        /// requires a value.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdDL(DateTime fecha, int? IDDL)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorFechaOrdenadaPorIdDL(fecha, IDDL);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorFechaOrdenadaPorIdOC(DateTime fecha, int IdOC)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorFechaOrdenadaPorIdOC(fecha, IdOC);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPorid_OC(int id_OC)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPorid_OC(id_OC);
        }

        public List<MODELS.ModelosJ.MJV_V_SeguimientoDeFallas> listaPoridDL(int idDL)
        {
            return new DAO.DAOJ.DAOJV_V_SeguimientoDeFallas().listaPoridDL(idDL);
        }
    }
}
