/*
 * Returns MJ_VolumenConsumido lists by passing a date string and three limits, plus idPrestadora
 * in the second method, unchanged to a new DAOJ_ReporteVolumenes each call, keeping no state.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_ReporteVolumenes
    {
        /// <summary>
        /// fecha is not parsed or checked here, so its format must suit the DAO.
        /// </summary>
        public List<MJ_VolumenConsumido> lista(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde)
        {
            DAOJ_ReporteVolumenes dao_reportevolumenes = new DAOJ_ReporteVolumenes();
            return dao_reportevolumenes.lista(fecha, limiteRojo, limiteAmarillo, limiteVerde);
        }

        public List<MJ_VolumenConsumido> listaXPrestadora(string fecha, int limiteRojo, int limiteAmarillo, int limiteVerde, int idPrestadora)
        {
            DAOJ_ReporteVolumenes dao_reportevolumenes = new DAOJ_ReporteVolumenes();
            return dao_reportevolumenes.listaXPrestadora(fecha, limiteRojo, limiteAmarillo, limiteVerde, idPrestadora);
        }

    }
}
