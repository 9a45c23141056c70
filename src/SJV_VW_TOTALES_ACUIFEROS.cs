/*
 * Each MJV_VW_TOTALES_ACUIFEROS query goes to a new DAOJV_VW_TOTALES_ACUIFEROS, and its result is
 * returned as is. The class keeps no fields, so its methods are independent of each other.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_TOTALES_ACUIFEROS
      {

            public List<MJV_VW_TOTALES_ACUIFEROS> lista()
            {
            DAOJV_VW_TOTALES_ACUIFEROS dao = new DAOJV_VW_TOTALES_ACUIFEROS();
                        return dao.lista();
            }

            public List<MJV_VW_TOTALES_ACUIFEROS> listaPorIdAcuifero(int IdAcuifero)
            {
            DAOJV_VW_TOTALES_ACUIFEROS dao = new DAOJV_VW_TOTALES_ACUIFEROS();
                        return dao.listaPorIdAcuifero(IdAcuifero);
            }

            /// <summary>
            /// The name matches the IdAcuifero filter, but the two ints are a start row and an end
            /// row. A two-argument call resolves to this range form.
            /// </summary>
            public List<MJV_VW_TOTALES_ACUIFEROS> listaPorIdAcuifero(int filaInicio, int filaFin)
            {
                DAOJV_VW_TOTALES_ACUIFEROS dao = new DAOJV_VW_TOTALES_ACUIFEROS();
                return dao.listaPorIdAcuifero(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns one model rather than a list. Its no-match value comes from the DAO.
            /// </summary>
            public MJV_VW_TOTALES_ACUIFEROS obtenerPorIdAcuifero(int IdAcuifero)
            {
                DAOJV_VW_TOTALES_ACUIFEROS dao = new DAOJV_VW_TOTALES_ACUIFEROS();
                return dao.obtenerPorIdAcuifero(IdAcuifero);
            }

      }
}
