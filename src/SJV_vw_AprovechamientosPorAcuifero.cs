/*
 * Both MJV_V_AprovechamientosPorAcuifero queries, the full list and the list for one idAcuifero,
 * go to a new DAOJV_V_AprovechamientosPorAcuifero per call.
 */
using MODELS.ModelosJ;
using DAO.DAOJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_vw_AprovechamientosPorAcuifero
      {
            public List<MJV_V_AprovechamientosPorAcuifero> lista()
            {
                  DAOJV_V_AprovechamientosPorAcuifero aprov = new DAOJV_V_AprovechamientosPorAcuifero();
                  return aprov.lista();
            }
            public List<MJV_V_AprovechamientosPorAcuifero> listaPorAcuifero(int idAcuifero)
            {
                  DAOJV_V_AprovechamientosPorAcuifero aprov = new DAOJV_V_AprovechamientosPorAcuifero();
                  return aprov.listaPorAcuifero(idAcuifero);
            }
      }
}
