/*
 * Each MJV_Vw_Padron_Medidores_Anexo query is handed to a fresh DAOJV_Vw_Padron_Medidores_Anexo.
 * The class keeps no fields, so calls need no order, and DAO exceptions propagate unchanged.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_Vw_Padron_Medidores_Anexo
      {
            public List<MJV_Vw_Padron_Medidores_Anexo> lista()
            {
                  DAOJV_Vw_Padron_Medidores_Anexo dao = new DAOJV_Vw_Padron_Medidores_Anexo();
                  return dao.lista();
            }

            /// <summary>
            /// idPrestadora is passed straight through. Any filtering happens in the DAO.
            /// </summary>
            public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdPrestadora(int idPrestadora)
            {
                  DAOJV_Vw_Padron_Medidores_Anexo dao = new DAOJV_Vw_Padron_Medidores_Anexo();
                  return dao.listaPorIdPrestadora(idPrestadora);
            }


            public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdUM(int IdUM)
            {
                  DAOJV_Vw_Padron_Medidores_Anexo dao = new DAOJV_Vw_Padron_Medidores_Anexo();
                  return dao.listaPorIdUM(IdUM);
            }

            /// <summary>
            /// The name matches the IdUM filter, but its two ints are a start row and an end row,
            /// so two-argument calls resolve here.
            /// </summary>
            public List<MJV_Vw_Padron_Medidores_Anexo> listaPorIdUM(int filaInicio, int filaFin)
            {
                  DAOJV_Vw_Padron_Medidores_Anexo dao = new DAOJV_Vw_Padron_Medidores_Anexo();
                  return dao.listaPorIdUM(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns a single model. The no-match result is the DAO's.
            /// </summary>
            public MJV_Vw_Padron_Medidores_Anexo obtenerPorIdUM(int IdUM)
            {
                  DAOJV_Vw_Padron_Medidores_Anexo dao = new DAOJV_Vw_Padron_Medidores_Anexo();
                  return dao.obtenerPorIdUM(IdUM);
            }

      }
}
