/*
 * Every MJV_V_LecturasPorAprovechamiento query, and three DTO groupings, go to a new
 * DAOJV_V_LecturasPorAprovechamiento per call. Results come back exactly as the DAO returns them.
 * Queries filter by idlog, medidor, título, aprovechamiento, giro, grupo or tipo de uso, combined
 * with a single date, a date range, or a year and month. No fields are kept, so calls need no
 * order. With no try/catch, DAO exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;
using DAO.DTOs;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_LecturasPorAprovechamiento
      {
            /// <summary>
            /// This returns one model for idlog. Compare listaPorIdLog, which returns a list for
            /// the same key.
            /// </summary>
            public MJV_V_LecturasPorAprovechamiento obtenerPorIdLog(int idlog)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.obtenerPorIdLog(idlog);
            }

            public List<MJV_V_LecturasPorAprovechamiento> lista()
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.lista();
            }

            public List<MJV_V_LecturasPorAprovechamiento> listaPorIdLog(int idlog)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorIdLog(idlog);
            }


            /// <summary>
            /// This overload reuses the listaPorIdLog name but takes a start row and an end row.
            /// Passing two ints selects this range query.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorIdLog(int filaInicio, int filaFin)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorIdLog(filaInicio, filaFin);
            }

            /// <summary>
            /// One fecha plus one id is passed to the DAO. How the time of day in fecha is matched
            /// is decided there.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDMedidor(DateTime fecha, int id_medidor)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDMedidor(fecha, id_medidor);
            }

            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTitulo(DateTime fecha, int id_Titulo)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDTitulo(fecha, id_Titulo);
            }

            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDAprovechamiento(DateTime fecha, int idAprovechamiento)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDAprovechamiento(fecha, idAprovechamiento);
            }

            /// <summary>
            /// This is a date-range form, unlike the single-fecha methods above. No check here
            /// makes fecha_ini precede fecha_fin, so reversed bounds reach the DAO as given.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGiro(DateTime fecha_ini, DateTime fecha_fin, int idGiro)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDGiro(fecha_ini, fecha_fin, idGiro);
            }

            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDGrupo(DateTime fecha_ini, DateTime fecha_fin, int idGrupo)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDGrupo(fecha_ini, fecha_fin, idGrupo);
            }

            /// <summary>
            /// This follows the same range pattern as the IDGiro and IDGrupo variants, with
            /// idTipoUso as the key. Each calls its own DAO method.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha_IDTipoUso(DateTime fecha_ini, DateTime fecha_fin, int idTipoUso)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha_IDTipoUso(fecha_ini, fecha_fin, idTipoUso);
            }

            /// <summary>
            /// This filters by date alone, with no id, so it may cover more rows than the
            /// id-qualified fecha queries.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorFecha(DateTime fecha)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorFecha(fecha);
            }

            /// <summary>
            /// Here id_aprovechamiento is a string, unlike the int idAprovechamiento in
            /// listaPorFecha_IDAprovechamiento. anio and mes are passed without range checks, so
            /// for example mes 13 reaches the DAO unchanged.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaLecturasDelMesPorAprovechamiento(string id_aprovechamiento, int anio, int mes)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaLecturasDelMesPorAprovechamiento(id_aprovechamiento, anio, mes);
            }

            /// <summary>
            /// This has a near-identical name and the same arguments as obtenerPorIdLogYFecha, but
            /// it calls a different DAO method. The two can therefore differ in the row they
            /// return.
            /// </summary>
            public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogFecha(int idlog, DateTime fecha)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.obtenerPorIdLogFecha(idlog, fecha);
            }

            /// <summary>
            /// fechaI and fechaf are passed through as given, with no ordering check.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorIdlogEntreFechas(int idlog, DateTime fechaI, DateTime fechaf)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorIdlogEntreFechas(idlog, fechaI, fechaf);
            }

            /// <summary>
            /// This returns DTO_CveOCIdlog objects from DAO.DTOs rather than view models, with the
            /// grouping done by the DAO.
            /// </summary>
            public List<DTO_CveOCIdlog> listaIdLogsAgrupadaPorOC()
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaIdLogsAgrupadaPorOC();
            }

            /// <summary>
            /// This is the acuifero counterpart of the OC grouping and also yields DTOs from the
            /// DAO.
            /// </summary>
            public List<DTO_CveAcuiferoIdLog> listaIdLogsAgrupadaPorAcuifero()
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaIdLogsAgrupadaPorAcuifero();
            }

            /// <summary>
            /// This is the estado counterpart and returns DTO_CveEstadoIdLog items built by the
            /// DAO.
            /// </summary>
            public List<DTO_CveEstadoIdLog> listaIdLogsAgrupadaPorEstado()
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaIdLogsAgrupadaPorEstado();
            }

            /// <summary>
            /// This is a single-row lookup keyed by medidor and fecha. The no-match result is
            /// decided by the DAO.
            /// </summary>
            public MJV_V_LecturasPorAprovechamiento obtenerPorIdMedidorFecha(int idMedidor, DateTime fecha)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.obtenerPorIdMedidorFecha(idMedidor, fecha);
            }

            /// <summary>
            /// This calls obtenerPorIdLogYFecha on the DAO, which is a separate method from the
            /// obtenerPorIdLogFecha used above.
            /// </summary>
            public MJV_V_LecturasPorAprovechamiento obtenerPorIdLogYFecha(int idLogs, DateTime fecha)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.obtenerPorIdLogYFecha(idLogs, fecha);
            }

            /// <summary>
            /// This is the título counterpart of listaPorIdlogEntreFechas. Its bounds are likewise
            /// passed unchecked.
            /// </summary>
            public List<MJV_V_LecturasPorAprovechamiento> listaPorIdTituloEntreFechas(int idTitulo, DateTime fechaI, DateTime fechaf)
            {
                  DAOJV_V_LecturasPorAprovechamiento aprov = new DAOJV_V_LecturasPorAprovechamiento();
                  return aprov.listaPorIdTituloEntreFechas(idTitulo, fechaI, fechaf);
            }
      }
}
