/*
 * Each MJV_VW_DORLEZO_NO_LECTURAS query is delegated to a new DAOJV_VW_DORLEZO_NO_LECTURAS, and
 * its result is returned directly. The class keeps no state, and DAO exceptions propagate to the
 * caller.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_DORLEZO_NO_LECTURAS
      {
            public List<MJV_VW_DORLEZO_NO_LECTURAS> lista()
            {
                  DAOJV_VW_DORLEZO_NO_LECTURAS dao = new DAOJV_VW_DORLEZO_NO_LECTURAS();
                  return dao.lista();
            }

            public List<MJV_VW_DORLEZO_NO_LECTURAS> listaPorID_LOGS(int ID_LOGS)
            {
                  DAOJV_VW_DORLEZO_NO_LECTURAS dao = new DAOJV_VW_DORLEZO_NO_LECTURAS();
                  return dao.listaPorID_LOGS(ID_LOGS);
            }

            /// <summary>
            /// This overload keeps the ID_LOGS name but takes a start row and an end row. Two int
            /// arguments choose this range query over the ID_LOGS filter.
            /// </summary>
            public List<MJV_VW_DORLEZO_NO_LECTURAS> listaPorID_LOGS(int filaInicio, int filaFin)
            {
                  DAOJV_VW_DORLEZO_NO_LECTURAS dao = new DAOJV_VW_DORLEZO_NO_LECTURAS();
                  return dao.listaPorID_LOGS(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns a single model. The no-match case is left to the DAO.
            /// </summary>
            public MJV_VW_DORLEZO_NO_LECTURAS obtenerPorID_LOGS(int ID_LOGS)
            {
                  DAOJV_VW_DORLEZO_NO_LECTURAS dao = new DAOJV_VW_DORLEZO_NO_LECTURAS();
                  return dao.obtenerPorID_LOGS(ID_LOGS);
            }

      }
}
