/*
 * Lists the meter-change report rows whose date falls in a day range, either for one provider or
 * for all providers.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_ReporteCambioMedidor
    {
        /// <summary>
        /// Casting both sides to date makes the range whole days with both ends included, so a
        /// FechaFinal at 08:00 still takes that day's later rows.
        /// </summary>
        const string Select = "SELECT * FROM reportecambiomedidor WHERE fecha::date BETWEEN @p0::date AND @p1::date";

        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidor(DateTime FechaInicial, DateTime FechaFinal, int idPrestadora) { return AccesoDatos.Lista<MJ_ReporteCambioMedidor>(Select + " AND idprestadora = @p2 ORDER BY fecha, idum", FechaInicial, FechaFinal, idPrestadora); }

        /// <summary>
        /// Uses the same range with no provider filter.
        /// </summary>
        public List<MJ_ReporteCambioMedidor> CargarReporteCambioMedidorSuperUsuario(DateTime FechaInicial, DateTime FechaFinal) { return AccesoDatos.Lista<MJ_ReporteCambioMedidor>(Select + " ORDER BY fecha, idum", FechaInicial, FechaFinal); }
    }
}
