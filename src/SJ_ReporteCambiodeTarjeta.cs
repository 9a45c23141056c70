/*
 * Returns MJ_ReporteCambioTarjeta rows from DAOJ_ReporteCambioTarjeta for a date range.
 * CargaReporte takes an idPrestadora and CargarReporteSuperusuario takes none. A new DAO serves
 * each call.
 */
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteCambiodeTarjeta
    {
        public System.Collections.Generic.List<MODELS.ModelosJ.MJ_ReporteCambioTarjeta> CargaReporte(System.DateTime FechaInicial, System.DateTime FechaFinal, int idPrestadora)
        {
            DAO.DAOJ.DAOJ_ReporteCambioTarjeta daoJ_ReporteCambioTarjeta = new DAO.DAOJ.DAOJ_ReporteCambioTarjeta();
            return daoJ_ReporteCambioTarjeta.CargaReporte(FechaInicial, FechaFinal, idPrestadora);
        }

        /// <summary>
        /// Passes the same two dates in the same order, but no idPrestadora reaches the DAO.
        /// </summary>
        public System.Collections.Generic.List<MODELS.ModelosJ.MJ_ReporteCambioTarjeta> CargarReporteSuperusuario(System.DateTime FechaInicial, System.DateTime FechaFinal)
        {
            DAO.DAOJ.DAOJ_ReporteCambioTarjeta daoJ_ReporteCambioTarjeta = new DAO.DAOJ.DAOJ_ReporteCambioTarjeta();
            return daoJ_ReporteCambioTarjeta.CargarReporteSuperusuario(FechaInicial, FechaFinal);
        }

    }
}
