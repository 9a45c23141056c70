/*
 * Queries over MJV_VW_DATOSGENERALES_ACTIVOS go to a new DAOJV_VW_DATOSGENERALES_ACTIVOS on every
 * call, and each DAO result is returned without any extra filtering here. No fields exist, so
 * methods share no state and can be called in any order. Rows can be selected by idPrestadora,
 * IdUM, IdMedidor, idOc, idDl or U_A. Some of these are single-row lookups and one is a row range.
 * Exceptions from the DAO propagate unchanged.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
      public class SJV_VW_DATOSGENERALES_ACTIVOS
      {
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> lista()
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.lista();
            }

            /// <summary>
            /// This calls a different DAO method from listaPorIdPrestadora with the same int. For
            /// one idPrestadora the two can therefore return different row sets.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaOCsPorIdPrestadora(int idPrestadora)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaOCsPorIdPrestadora(idPrestadora);
            }

            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdPrestadora(int idPrestadora)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdPrestadora(idPrestadora);
            }

            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int IdUM)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdUM(IdUM);
            }

            /// <summary>
            /// This has the same name as the IdUM overload, but its two ints are a start row and an
            /// end row. Passing two arguments selects this range query.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdUM(int filaInicio, int filaFin)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdUM(filaInicio, filaFin);
            }

            /// <summary>
            /// This returns one model, not a list. The result for an IdUM with no match depends on
            /// the DAO.
            /// </summary>
            public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdUM(int IdUM)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.obtenerPorIdUM(IdUM);
            }

            /// <summary>
            /// This is the only lookup here keyed by IdMedidor. Like obtenerPorIdUM, it returns a
            /// single model whose no-match value is set by the DAO.
            /// </summary>
            public MJV_VW_DATOSGENERALES_ACTIVOS obtenerPorIdMedidor(int IdMedidor)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.obtenerPorIdMedidor(IdMedidor);
            }

            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdOc(idOc);
            }

            /// <summary>
            /// This takes the same idOc as listaPorIdOc but calls a separate DAO query. Pick the
            /// variant by the result needed, because this layer adds no logic of its own.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaEstado(int idOc)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdOcparaEstado(idOc);
            }

            /// <summary>
            /// This is another idOc variant routed to its own DAO method. It is not derived from
            /// listaPorIdOc or listaPorIdOcparaEstado.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOcparaAcuifero(int idOc)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIdOcparaAcuifero(idOc);
            }

            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorIddl(idDl);
            }

            /// <summary>
            /// U_A is passed through with no null or empty check, so such values reach the DAO as
            /// given.
            /// </summary>
            public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorConcesionario(string U_A)
            {
                  DAOJV_VW_DATOSGENERALES_ACTIVOS dao = new DAOJV_VW_DATOSGENERALES_ACTIVOS();
                  return dao.listaPorConcesionario(U_A);
            }
      }
}
