using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_IncidenciasMensuales
    {
        // Days of the whole month of fecha (yyyy-MM-dd) on which the logger of an active unit has no reading;
        // listed when they reach limiteDias. {0}: the provider filter.
        const string Sql = "SELECT u.id_logs, u.idum, u.idprestadora, "
            + "extract(day FROM f.mes + interval '1 month - 1 day')::int - count(DISTINCT l.fecha::date) AS diassinlectura "
            + "FROM (SELECT date_trunc('month', to_date(@p0, 'YYYY-MM-DD')::timestamp) AS mes) f "
            + "JOIN master_unidadmedicion u ON u.estatus = 1 AND u.id_logs IS NOT NULL{0} "
            + "LEFT JOIN master_lecturas l ON l.id_logs = u.id_logs AND date_trunc('month', l.fecha) = f.mes "
            + "GROUP BY f.mes, u.id_logs, u.idum, u.idprestadora "
            + "HAVING extract(day FROM f.mes + interval '1 month - 1 day')::int - count(DISTINCT l.fecha::date) >= @p1 ORDER BY u.id_logs";

        public List<MJ_IncidenciasMensual> lista(string fecha, int limiteDias) { return AccesoDatos.Lista<MJ_IncidenciasMensual>(string.Format(Sql, ""), fecha, limiteDias); }

        public List<MJ_IncidenciasMensual> listaxIdPrestadora(string fecha, int limiteDias, int IdPrestadora) { return AccesoDatos.Lista<MJ_IncidenciasMensual>(string.Format(Sql, " AND u.idprestadora = @p2"), fecha, limiteDias, IdPrestadora); }
    }
}
