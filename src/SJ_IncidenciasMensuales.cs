/*
 * Fetches MJ_IncidenciasMensual lists through a new DAOJ_IncidenciasMensuales per call. Both
 * methods pass fecha as a string and limiteDias unchanged, and listaxIdPrestadora adds
 * IdPrestadora as a third argument. fecha stays a string in this layer, with no parsing or
 * checking here.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_IncidenciasMensuales
    {
        public List<MJ_IncidenciasMensual> lista(string fecha, int limiteDias)
        {
            DAOJ_IncidenciasMensuales dao = new DAOJ_IncidenciasMensuales();
            return dao.lista(fecha, limiteDias);
        }

        public List<MJ_IncidenciasMensual> listaxIdPrestadora(string fecha, int limiteDias, int IdPrestadora)
        {
            DAOJ_IncidenciasMensuales dao = new DAOJ_IncidenciasMensuales();
            return dao.listaxIdPrestadora(fecha, limiteDias, IdPrestadora);
        }
    }
}
