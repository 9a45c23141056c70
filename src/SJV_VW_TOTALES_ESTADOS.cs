/*
 * Each MJV_VW_TOTALES_ESTADOS query is delegated to a fresh DAOJV_VW_TOTALES_ESTADOS. There is no
 * shared state, and exceptions from the DAO propagate.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_TOTALES_ESTADOS
      {

            public List<MJV_VW_TOTALES_ESTADOS> lista()
            {
            DAOJV_VW_TOTALES_ESTADOS dao = new DAOJV_VW_TOTALES_ESTADOS();
                        return dao.lista();
            }

            public List<MJV_VW_TOTALES_ESTADOS> listaPorIdEdo(int IdEdo)
            {
            DAOJV_VW_TOTALES_ESTADOS dao = new DAOJV_VW_TOTALES_ESTADOS();
                        return dao.listaPorIdEdo(IdEdo);
            }

            /// <summary>
            /// This overload shares the listaPorIdEdo name, but its two ints are a start row and an
            /// end row, not an IdEdo.
            /// </summary>
            public List<MJV_VW_TOTALES_ESTADOS> listaPorIdEdo(int filaInicio, int filaFin)
            {
                DAOJV_VW_TOTALES_ESTADOS dao = new DAOJV_VW_TOTALES_ESTADOS();
                return dao.listaPorIdEdo(filaInicio, filaFin);
            }

            /// <summary>
            /// This is a single-row lookup by IdEdo, and its no-match result is set by the DAO.
            /// </summary>
            public MJV_VW_TOTALES_ESTADOS obtenerPorIdEdo(int IdEdo)
            {
                DAOJV_VW_TOTALES_ESTADOS dao = new DAOJV_VW_TOTALES_ESTADOS();
                return dao.obtenerPorIdEdo(IdEdo);
            }

      }
}
