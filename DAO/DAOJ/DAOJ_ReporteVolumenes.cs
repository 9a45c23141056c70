using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_ReporteVolumenes
    {
        // Per active water-use point, the volume of the day fecha (yyyy-MM-dd): the last reading of its unit's logger
        // that day minus the last one before that day, or the day's first where there is none before (as SJ_Consumos
        // counts); ROJO from limiteRojo on, AMARILLO from limiteAmarillo, VERDE from limiteVerde; below limiteVerde
        // not listed. {0}: the provider filter (the unit's).
        const string Lectura = "(SELECT lectura FROM master_lecturas WHERE id_logs = u.id_logs AND ";
        const string Sql = "SELECT a.idaprovechamiento, a.id_aprovechamiento, u.idum, u.id_logs, u.idprestadora, v.volumen, "
            + "CASE WHEN v.volumen >= @p1 THEN 'ROJO' WHEN v.volumen >= @p2 THEN 'AMARILLO' ELSE 'VERDE' END AS semaforo "
            + "FROM master_aprovechamientos a JOIN master_unidadmedicion u ON u.idum = a.idum AND u.estatus = 1, LATERAL (SELECT "
            + Lectura + "fecha::date = to_date(@p0, 'YYYY-MM-DD') ORDER BY fecha DESC LIMIT 1) - coalesce("
            + Lectura + "fecha < to_date(@p0, 'YYYY-MM-DD') ORDER BY fecha DESC LIMIT 1), "
            + Lectura + "fecha::date = to_date(@p0, 'YYYY-MM-DD') ORDER BY fecha LIMIT 1)) AS volumen) v "
            + "WHERE a.estatus = 1{0} AND v.volumen >= @p3 ORDER BY a.idaprovechamiento";

        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde) { return AccesoDatos.Lista<MJ_VolumenConsumido>(string.Format(Sql, ""), fecha, limiteRojo, limiteAmarillo, limiteVerde); }

        public List<MJ_VolumenConsumido> listaXPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora) { return AccesoDatos.Lista<MJ_VolumenConsumido>(string.Format(Sql, " AND u.idprestadora = @p4"), fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora); }
    }
}
