/*
 * Each query for MJV_V_AprovechamientosPorOC rows is handed to a new
 * DAOJV_V_AprovechamientosPorOC, and the DAO's list is returned as is. The class has no fields, so
 * calls share no state and can come in any order.
 */
using MODELS.ModelosJ;
using DAO.DAOJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_AprovechamientosPorOC
      {
            public List<MJV_V_AprovechamientosPorOC> lista()
            {
                  DAOJV_V_AprovechamientosPorOC aprov = new DAOJV_V_AprovechamientosPorOC();
                  return aprov.lista();
            }

            /// <summary>
            /// idoc is forwarded unchanged. Any filtering, and what comes back for an unknown id,
            /// is decided by the DAO.
            /// </summary>
            public List<MJV_V_AprovechamientosPorOC> listaPorIdOc(int idoc)
            {
                  DAOJV_V_AprovechamientosPorOC aprov = new DAOJV_V_AprovechamientosPorOC();
                  return aprov.listaPorIdOc(idoc);
            }

      }
}
