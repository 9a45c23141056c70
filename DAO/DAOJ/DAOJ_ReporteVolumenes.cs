using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_ReporteVolumenes
    {
        // Per active water-use point, the volume of the day fecha (yyyy-MM-dd): the greatest minus the least reading
        // of its unit's logger that day; ROJO from limiteRojo on, AMARILLO from limiteAmarillo, VERDE from
        // limiteVerde; below limiteVerde not listed. {0}: the provider filter (the unit's).
        const string Sql = "SELECT a.idaprovechamiento, a.id_aprovechamiento, u.idum, u.id_logs, u.idprestadora, "
            + "max(l.lectura) - min(l.lectura) AS volumen, CASE WHEN max(l.lectura) - min(l.lectura) >= @p1 THEN 'ROJO' "
            + "WHEN max(l.lectura) - min(l.lectura) >= @p2 THEN 'AMARILLO' ELSE 'VERDE' END AS semaforo "
            + "FROM master_aprovechamientos a JOIN master_unidadmedicion u ON u.idum = a.idum AND u.estatus = 1 "
            + "JOIN master_lecturas l ON l.id_logs = u.id_logs AND l.fecha::date = to_date(@p0, 'YYYY-MM-DD') "
            + "WHERE a.estatus = 1{0} GROUP BY a.idaprovechamiento, a.id_aprovechamiento, u.idum, u.id_logs, u.idprestadora "
            + "HAVING max(l.lectura) - min(l.lectura) >= @p3 ORDER BY a.idaprovechamiento";

        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde) { return AccesoDatos.Lista<MJ_VolumenConsumido>(string.Format(Sql, ""), fecha, limiteRojo, limiteAmarillo, limiteVerde); }

        public List<MJ_VolumenConsumido> listaXPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora) { return AccesoDatos.Lista<MJ_VolumenConsumido>(string.Format(Sql, " AND u.idprestadora = @p4"), fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora); }
    }
}
