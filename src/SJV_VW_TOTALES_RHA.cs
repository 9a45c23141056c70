/*
 * Each MJV_VW_TOTALES_RHA query is passed to a new DAOJV_VW_TOTALES_RHA. No fields are kept, and
 * results return unaltered.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_TOTALES_RHA
      {

            public List<MJV_VW_TOTALES_RHA> lista()
            {
            DAOJV_VW_TOTALES_RHA dao = new DAOJV_VW_TOTALES_RHA();
                        return dao.lista();
            }

            public List<MJV_VW_TOTALES_RHA> listaPorIdOC(int IdOC)
            {
            DAOJV_VW_TOTALES_RHA dao = new DAOJV_VW_TOTALES_RHA();
                        return dao.listaPorIdOC(IdOC);
            }

            /// <summary>
            /// This reuses the listaPorIdOC name, but its two ints are a start row and an end row.
            /// Two arguments select this range query.
            /// </summary>
            public List<MJV_VW_TOTALES_RHA> listaPorIdOC(int filaInicio, int filaFin)
            {
                DAOJV_VW_TOTALES_RHA dao = new DAOJV_VW_TOTALES_RHA();
                return dao.listaPorIdOC(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns one model for IdOC, with the no-match case left to the DAO.
            /// </summary>
            public MJV_VW_TOTALES_RHA obtenerPorIdOC(int IdOC)
            {
                DAOJV_VW_TOTALES_RHA dao = new DAOJV_VW_TOTALES_RHA();
                return dao.obtenerPorIdOC(IdOC);
            }

      }
}
