/*
 * Each MJV_Vw_Dorlezo_No_Lecturas_Mensual query goes to a new
 * DAOJV_Vw_Dorlezo_No_Lecturas_Mensual. Its result is returned as given, and with no try/catch,
 * exceptions reach the caller.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_Vw_Dorlezo_No_Lecturas_Mensual
      {
            public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> lista()
            {
                  DAOJV_Vw_Dorlezo_No_Lecturas_Mensual dao = new DAOJV_Vw_Dorlezo_No_Lecturas_Mensual();
                  return dao.lista();
            }

            public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> listaPorID_LOGS(int ID_LOGS)
            {
                  DAOJV_Vw_Dorlezo_No_Lecturas_Mensual dao = new DAOJV_Vw_Dorlezo_No_Lecturas_Mensual();
                  return dao.listaPorID_LOGS(ID_LOGS);
            }

            /// <summary>
            /// This has the same name as the ID_LOGS filter but takes a start row and an end row.
            /// Overload resolution picks it for two-int calls.
            /// </summary>
            public List<MJV_Vw_Dorlezo_No_Lecturas_Mensual> listaPorID_LOGS(int filaInicio, int filaFin)
            {
                  DAOJV_Vw_Dorlezo_No_Lecturas_Mensual dao = new DAOJV_Vw_Dorlezo_No_Lecturas_Mensual();
                  return dao.listaPorID_LOGS(filaInicio, filaFin);
            }

            /// <summary>
            /// This is a single-model lookup, and the DAO decides what is returned when ID_LOGS
            /// matches nothing.
            /// </summary>
            public MJV_Vw_Dorlezo_No_Lecturas_Mensual obtenerPorID_LOGS(int ID_LOGS)
            {
                  DAOJV_Vw_Dorlezo_No_Lecturas_Mensual dao = new DAOJV_Vw_Dorlezo_No_Lecturas_Mensual();
                  return dao.obtenerPorID_LOGS(ID_LOGS);
            }

      }
}
