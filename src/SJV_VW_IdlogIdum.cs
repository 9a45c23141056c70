/*
 * The two single-row MJV_V_IdlogIdum lookups, one keyed by idlog and one by idum, each go to a new
 * DAOJV_V_IdlogIdum.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_IdlogIdum
      {
            public MJV_V_IdlogIdum obtenerPorIdLog(int idlog)
            {
                  DAOJV_V_IdlogIdum dao = new DAOJV_V_IdlogIdum();
                  return dao.obtenerPorIdLog(idlog);
            }

            public MJV_V_IdlogIdum obtenerPorIdum(int idum)
            {
                  DAOJV_V_IdlogIdum dao = new DAOJV_V_IdlogIdum();
                  return dao.obtenerPorIdum(idum);
            }
      }
}
