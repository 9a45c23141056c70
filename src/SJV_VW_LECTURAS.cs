/*
 * Each MJV_VW_LECTURAS query is forwarded to a fresh DAOJV_VW_LECTURAS. With no fields, calls are
 * independent, and any exception from the DAO passes straight to the caller.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_LECTURAS
      {
            public List<MJV_VW_LECTURAS> lista()
            {
                  DAOJV_VW_LECTURAS dao = new DAOJV_VW_LECTURAS();
                  return dao.lista();
            }

            public List<MJV_VW_LECTURAS> listaPorId_Logs(int Id_Logs)
            {
                  DAOJV_VW_LECTURAS dao = new DAOJV_VW_LECTURAS();
                  return dao.listaPorId_Logs(Id_Logs);
            }

            /// <summary>
            /// The name matches the Id_Logs filter, but the two ints are a start row and an end
            /// row, so overload resolution sends two-argument calls here.
            /// </summary>
            public List<MJV_VW_LECTURAS> listaPorId_Logs(int filaInicio, int filaFin)
            {
                  DAOJV_VW_LECTURAS dao = new DAOJV_VW_LECTURAS();
                  return dao.listaPorId_Logs(filaInicio, filaFin);
            }

            public MJV_VW_LECTURAS obtenerPorId_Logs(int Id_Logs)
            {
                  DAOJV_VW_LECTURAS dao = new DAOJV_VW_LECTURAS();
                  return dao.obtenerPorId_Logs(Id_Logs);
            }

      }
}
