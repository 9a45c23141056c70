/*
 * Both MJV_V_AprovechamientosPorEstado queries, all rows or those for one idedo, are delegated to
 * a fresh DAOJV_V_AprovechamientosPorEstado per call.
 */
using MODELS.ModelosJ;
using DAO.DAOJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_vw_AprovechamientosPorEstado
      {
            public List<MJV_V_AprovechamientosPorEstado> lista()
            {
                  DAOJV_V_AprovechamientosPorEstado aprov = new DAOJV_V_AprovechamientosPorEstado();
                  return aprov.lista();
            }

            public List<MJV_V_AprovechamientosPorEstado> listaPorEstado(int idedo)
            {
                  DAOJV_V_AprovechamientosPorEstado aprov = new DAOJV_V_AprovechamientosPorEstado();
                  return aprov.listaPorEstado(idedo);
            }
      }
}
