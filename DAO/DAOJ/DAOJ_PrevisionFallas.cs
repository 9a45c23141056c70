using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_PrevisionFallas
    {
        // Alarms of the day fecha (yyyy-MM-dd) per logger (with its active unit): ROJO from limiteRojo alarms on,
        // AMARILLO from limiteAmarillo, VERDE from limiteVerde; below limiteVerde not listed. {0}: the provider filter.
        const string Sql = "SELECT al.id_logs, u.idum, u.idprestadora, count(*) AS alarmas, "
            + "CASE WHEN count(*) >= @p1 THEN 'ROJO' WHEN count(*) >= @p2 THEN 'AMARILLO' ELSE 'VERDE' END AS semaforo "
            + "FROM alarmas al LEFT JOIN master_unidadmedicion u ON u.id_logs = al.id_logs AND u.estatus = 1 "
            + "WHERE al.fecha::date = to_date(@p0, 'YYYY-MM-DD'){0} "
            + "GROUP BY al.id_logs, u.idum, u.idprestadora HAVING count(*) >= @p3 ORDER BY al.id_logs";

        public List<MJ_PrevisionFallas> lista(String fecha, int limiteRojo, int limiteAmarillo, int limiteVerde) { return AccesoDatos.Lista<MJ_PrevisionFallas>(string.Format(Sql, ""), fecha, limiteRojo, limiteAmarillo, limiteVerde); }

        public List<MJ_PrevisionFallas> listaXIdPrestadora(String fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora) { return AccesoDatos.Lista<MJ_PrevisionFallas>(string.Format(Sql, " AND u.idprestadora = @p4"), fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora); }
    }
}
