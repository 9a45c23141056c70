/*
 * Service over DAOJ_Alarmas_Mto that checks input with ValidaRegex before every database call
 * except lista and maximoIdEvento. A write first runs every field through mj_alarmas_mtoRegex,
 * then calls obtenerPorIdEvento to see whether Id_evento already exists: agregar continues only
 * when it does not, and actualizar only when it does. A final guard requires nonzero Id_evento and
 * Id_Logs, a non-null Fecha_Ap and a Tipo other than the default char. When the existence test or
 * this guard fails, the method returns without writing anything or reporting it.
 */
using System.Collections.Generic;
using DAO.StandardServices.ParaBaseDeDatos;

namespace SERVICES.ServicesJ
{
    public class SJ_Alarmas_Mto:ISJ_Alarmas_Mto
    {
        public void agregar(MODELS.ModelosJ.MJ_Alarmas_Mto mj_alarmas_mto)
        {
            if (mj_alarmas_mto != null)
            {
                
                mj_alarmas_mtoRegex(mj_alarmas_mto);

                // obtenerPorIdEvento runs its own IdEventoRegex, so Id_evento is checked twice. A
                // model with Id_evento 0 still triggers the lookup, and only the guard below
                // rejects it.
                if (obtenerPorIdEvento(mj_alarmas_mto.Id_evento)==null)
                {
                    if (mj_alarmas_mto.Id_evento != 0 && mj_alarmas_mto.Id_Logs != 0 && mj_alarmas_mto.Fecha_Ap != null && mj_alarmas_mto.Tipo != default(char))
                    {
                        new DAO.DAOJ.DAOJ_Alarmas_Mto().agregar(mj_alarmas_mto);
                    }
                }
            }

        }

        public void actualizar(MODELS.ModelosJ.MJ_Alarmas_Mto mj_alarmas_mto)
        {
            if (mj_alarmas_mto != null)
            {

                mj_alarmas_mtoRegex(mj_alarmas_mto);

                if (obtenerPorIdEvento(mj_alarmas_mto.Id_evento) != null)
                {
                    if (mj_alarmas_mto.Id_evento != 0 && mj_alarmas_mto.Id_Logs != 0 && mj_alarmas_mto.Fecha_Ap != null && mj_alarmas_mto.Tipo != default(char))
                    {
                        new DAO.DAOJ.DAOJ_Alarmas_Mto().actualizar(mj_alarmas_mto);
                    }
                }
            }
        }

        public List<MODELS.ModelosJ.MJ_Alarmas_Mto> lista()
        {
            return new DAO.DAOJ.DAOJ_Alarmas_Mto().lista();
        }

        public MODELS.ModelosJ.MJ_Alarmas_Mto obtenerPorIdEvento(int id_Evento)
        {
            IdEventoRegex(id_Evento);

            return new DAO.DAOJ.DAOJ_Alarmas_Mto().obtenerPorIdEvento(id_Evento);
        }

        public void eliminarPorIdEvento(int id_Evento)
        {
            IdEventoRegex(id_Evento);

            new DAO.DAOJ.DAOJ_Alarmas_Mto().eliminarPorIdEvento(id_Evento);
        }

        private int maximoIdEvento()
        {
            return new DAO.DAOJ.DAOJ_Alarmas_Mto().maximoIdEvento();
        }

        public List<MODELS.ModelosJ.MJ_Alarmas_Mto> listaPorIdEvento(int id_evento)
        {
            IdEventoRegex(id_evento);

            return new DAO.DAOJ.DAOJ_Alarmas_Mto().listaPorIdEvento(id_evento);
        }

        /// <summary>
        /// filaInicio and filaFin go through enterosPositivos, while ids elsewhere in this class go
        /// through enteros. Both bounds are registered before the single validacion call.
        /// </summary>
        public List<MODELS.ModelosJ.MJ_Alarmas_Mto> listaPaginadaPorIdEvento(int filaInicio, int filaFin)
        {
            enteroPositivoRegex(filaInicio, filaFin);

            return new DAO.DAOJ.DAOJ_Alarmas_Mto().listaPaginadaPorIdEvento(filaInicio, filaFin);
        }

        /// <summary>
        /// Registers every model field on one ValidaRegex instance: integers with enteros, dates
        /// with fecha, Tipo with letrasYNumeros, and the free-text Diagnostico and Solucion with
        /// generalSQLInjection. validacion then runs once, after all of them.
        /// </summary>
        private void mj_alarmas_mtoRegex(MODELS.ModelosJ.MJ_Alarmas_Mto mj_alarmas_mto)
        {
            ValidaRegex validaRegex = new ValidaRegex();

            validaRegex.enteros(mj_alarmas_mto.Id_evento);
            validaRegex.enteros(mj_alarmas_mto.Id_Logs);
            validaRegex.fecha(mj_alarmas_mto.Fecha_Ap);
            validaRegex.letrasYNumeros(mj_alarmas_mto.Tipo);
            validaRegex.enteros(mj_alarmas_mto.Id_Falla);
            validaRegex.enteros(mj_alarmas_mto.Dias_T_T);
            validaRegex.fecha(mj_alarmas_mto.Fecha_Diag);
            validaRegex.generalSQLInjection(mj_alarmas_mto.Diagnostico);
            validaRegex.enteros(mj_alarmas_mto.Dias_T_Diag);
            validaRegex.fecha(mj_alarmas_mto.Fecha_Solucion);
            validaRegex.generalSQLInjection(mj_alarmas_mto.Solucion);
            validaRegex.enteros(mj_alarmas_mto.Dias_T_Sol);
            validaRegex.enteros(mj_alarmas_mto.Total_Eventos);
            validaRegex.fecha(mj_alarmas_mto.Fecha_Ult_Evento);

            validaRegex.validacion();
        }
        /// <summary>
        /// Each helper creates its own ValidaRegex, so checks registered in one call never carry
        /// over to another.
        /// </summary>
        private void IdEventoRegex(int id_Evento)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.enteros(id_Evento);
            validaRegex.validacion();
        }
        private void enteroPositivoRegex(int enteroInicio, int enteroFin)
        {
            ValidaRegex validaRegex = new ValidaRegex();
            validaRegex.enterosPositivos(enteroInicio);
            validaRegex.enterosPositivos(enteroFin);

            validaRegex.validacion();
        }
    }
}
