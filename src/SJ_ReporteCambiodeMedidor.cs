/*
 * Returns MJ_ReporteCambioMedidor rows from DAOJ_ReporteCambioMedidor for a date range.
 * CargarReporteCambioMedidor also takes an idPrestadora, while
 * CargarReporteCambioMedidorSuperUsuario passes none to the DAO.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;

using System.Data.Objects;
using System.Data.SqlClient;
namespace SERVICES.ServicesJ
{
    public class SJ_ReporteCambiodeMedidor
    {
        /// <summary>
        /// FechaInicial and FechaFinal pass through unchanged. Nothing here checks that the start
        /// precedes the end.
        /// </summary>
        public System.Collections.Generic.List<MODELS.ModelosJ.MJ_ReporteCambioMedidor> CargarReporteCambioMedidor(System.DateTime FechaInicial, System.DateTime FechaFinal, int idPrestadora ) {
            DAO.DAOJ.DAOJ_ReporteCambioMedidor daoJ_reporteCambioMedidor = new DAO.DAOJ.DAOJ_ReporteCambioMedidor();
            return daoJ_reporteCambioMedidor.CargarReporteCambioMedidor(FechaInicial, FechaFinal, idPrestadora);
        }

        public System.Collections.Generic.List<MODELS.ModelosJ.MJ_ReporteCambioMedidor> CargarReporteCambioMedidorSuperUsuario(System.DateTime FechaInicial, System.DateTime FechaFinal) {
            DAO.DAOJ.DAOJ_ReporteCambioMedidor daoJ_reporteCambioMedidor = new DAO.DAOJ.DAOJ_ReporteCambioMedidor();
            return daoJ_reporteCambioMedidor.CargarReporteCambioMedidorSuperUsuario(FechaInicial, FechaFinal);
        }
    }
}
