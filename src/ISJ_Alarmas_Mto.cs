/*
 * Declares the operations a service must offer on MJ_Alarmas_Mto records, keyed by event id.
 */
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public interface ISJ_Alarmas_Mto
    {
        void actualizar(MJ_Alarmas_Mto mj_alarmas_mto);
        void agregar(MJ_Alarmas_Mto mj_alarmas_mto);
        void eliminarPorIdEvento(int id_Evento);
        List<MJ_Alarmas_Mto> lista();
        /// <summary>
        /// Takes a start and end row rather than an event id.
        /// </summary>
        List<MJ_Alarmas_Mto> listaPaginadaPorIdEvento(int filaInicio, int filaFin);
        List<MJ_Alarmas_Mto> listaPorIdEvento(int id_evento);
        MJ_Alarmas_Mto obtenerPorIdEvento(int id_Evento);
    }
}
