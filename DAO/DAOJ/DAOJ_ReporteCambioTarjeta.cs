/*
 * Lists the card-change report rows whose date falls in a day range, either for one provider or
 * for all providers.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_ReporteCambioTarjeta
    {
        /// <summary>
        /// The date casts make both ends whole days and include them, whatever time FechaInicial
        /// and FechaFinal carry.
        /// </summary>
        const string Select = "SELECT * FROM reportecambiotarjeta WHERE fecha::date BETWEEN @p0::date AND @p1::date";

        public List<MJ_ReporteCambioTarjeta> CargaReporte(DateTime FechaInicial, DateTime FechaFinal, int idPrestadora) { return AccesoDatos.Lista<MJ_ReporteCambioTarjeta>(Select + " AND idprestadora = @p2 ORDER BY fecha, idum", FechaInicial, FechaFinal, idPrestadora); }

        /// <summary>
        /// Omits the idprestadora condition, so it returns every provider's rows.
        /// </summary>
        public List<MJ_ReporteCambioTarjeta> CargarReporteSuperusuario(DateTime FechaInicial, DateTime FechaFinal) { return AccesoDatos.Lista<MJ_ReporteCambioTarjeta>(Select + " ORDER BY fecha, idum", FechaInicial, FechaFinal); }
    }
}
