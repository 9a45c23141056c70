/*
 * Each MJV_V188 query is forwarded to a fresh DAOJ_VW_V188. The lists can be filtered by
 * idPrestadora, IdOC or IdDL. No state is shared between calls.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_V188
      {
            public List<MJV_V188> lista()
            {
                  DAOJ_VW_V188 dao = new DAOJ_VW_V188();
                  return dao.lista();
            }

            /// <summary>
            /// The id is forwarded unchanged. Filtering, and the result for an unknown id, are up
            /// to the DAO.
            /// </summary>
            public List<MJV_V188> listaporIdPrestadora(int idPrestadora)
            {
                  DAOJ_VW_V188 dao = new DAOJ_VW_V188();
                  return dao.listaporIdPrestadora(idPrestadora);
            }

            public List<MJV_V188> listaporIdOC(int IdOC)
            {
                  DAOJ_VW_V188 dao = new DAOJ_VW_V188();
                  return dao.listaporIdOC(IdOC);
            }

            public List<MJV_V188> listaporIdDL(int IdDL)
            {
                  DAOJ_VW_V188 dao = new DAOJ_VW_V188();
                  return dao.listaporIdDL(IdDL);
            }

      }
}
