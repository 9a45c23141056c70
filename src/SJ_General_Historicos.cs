/*
 * Adds and lists MJ_General_Historicos records through a fresh DAOJ_GeneralHistoricos per call.
 * Note the DAO class name has no underscore between General and Historicos.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_General_Historicos
    {
        public void agregar(MJ_General_Historicos mj_general_historicos)
        {
            DAOJ_GeneralHistoricos dao = new DAOJ_GeneralHistoricos();
            dao.agregar(mj_general_historicos);
        }

        public List<MJ_General_Historicos> lista()
        {
            DAOJ_GeneralHistoricos dao = new DAOJ_GeneralHistoricos();
            return dao.lista();
        }
    }
}
