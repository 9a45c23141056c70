/*
 * Each MJV_VW_DATOSGENERALES lookup is delegated to a new DAOJV_VW_DATOSGENERALES. The class keeps
 * no fields, so its methods need no call order. It has no try/catch, so exceptions from the DAO
 * reach the caller unchanged.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_DATOSGENERALES
      {
            public List<MJV_VW_DATOSGENERALES> lista()
            {
                  DAOJV_VW_DATOSGENERALES dao = new DAOJV_VW_DATOSGENERALES();
                  return dao.lista();
            }

            public List<MJV_VW_DATOSGENERALES> listaPorIdUM(int IdUM)
            {
                  DAOJV_VW_DATOSGENERALES dao = new DAOJV_VW_DATOSGENERALES();
                  return dao.listaPorIdUM(IdUM);
            }

            /// <summary>
            /// This shares its name with the single-int IdUM overload but takes a start row and an
            /// end row. A call with two ints picks this row-range form, not a filter by IdUM.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES> listaPorIdUM(int filaInicio, int filaFin)
            {
                  DAOJV_VW_DATOSGENERALES dao = new DAOJV_VW_DATOSGENERALES();
                  return dao.listaPorIdUM(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns one model rather than a list. What comes back when no row matches is
            /// decided by the DAO.
            /// </summary>
            public MJV_VW_DATOSGENERALES obtenerPorIdUM(int IdUM)
            {
                  DAOJV_VW_DATOSGENERALES dao = new DAOJV_VW_DATOSGENERALES();
                  return dao.obtenerPorIdUM(IdUM);
            }

      }
}
