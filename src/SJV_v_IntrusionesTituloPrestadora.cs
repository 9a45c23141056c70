/*
 * Pass-through to DAOJV_v_IntrusionesTituloPrestadora covering insert, update, delete and queries,
 * with a new DAO instance for each call. Unlike SJ_Alarmas_Mto, SJ_BanderaGestor and
 * SJ_BitacoraArchivos, it runs no existence lookup, null test or regex check before a write, so
 * agregar, actualizar and eliminarPorid forward whatever they receive.
 */
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJV_v_IntrusionesTituloPrestadora
    {
        public void agregar(MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora mj_v_intrusionestituloprestadora)
        {
            new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().agregar(mj_v_intrusionestituloprestadora);
        }

        public void actualizar(MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora mj_v_intrusionestituloprestadora)
        {
            new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().actualizar(mj_v_intrusionestituloprestadora);
        }

        public List<MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora> lista()
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().lista();
        }

        public MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora obtenerPorid(int id)
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().obtenerPorid(id);
        }

        public void eliminarPorid(int id)
        {
            new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().eliminarPorid(id);
        }

        public List<MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora> listaPorid(int id)
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().listaPorid(id);
        }

        /// <summary>
        /// This overload's two ints are a row window, not an id, and they reach the DAO without a
        /// bounds check.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora> listaPorid(int filaInicio, int filaFin)
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().listaPorid(filaInicio, filaFin);
        }

        /// <summary>
        /// idPrestadora may be null and is forwarded unchanged along with both dates, while
        /// listaPorTituloEntreFechas below takes a non-nullable title id.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora> listaPorPrestadoraEntreFechas(int? idPrestadora, DateTime fechaInicio, DateTime fechaFin)
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().listaPorPrestadoraEntreFechas(idPrestadora, fechaInicio, fechaFin);
        }

        public List<MODELS.ModelosJ.MJV_V_IntrusionesTituloPrestadora> listaPorTituloEntreFechas(int idTitulo, DateTime fechaInicio, DateTime fechaFin)
        {
            return new DAO.DAOJ.DAOJV_v_IntrusionesTituloPrestadora().listaPorTituloEntreFechas(idTitulo, fechaInicio, fechaFin);
        }
    }
}
