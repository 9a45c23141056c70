/*
 * Forwards add, update, delete and query calls for MJ_REPDA records to DAOJ_REPDA, keyed by the
 * int UNICO. Each method creates its own DAO and returns its result untouched, so no state is
 * shared between calls.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_REPDA
    {
        public void actualizar(MJ_REPDA mj_repda)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            daoJ_repda.actualizar(mj_repda);
        }

        public void agregar(MJ_REPDA mj_repda)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            daoJ_repda.agregar(mj_repda);
        }

        public void eliminarPorUNICO(int UNICO)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            daoJ_repda.eliminarPorUNICO(UNICO);
        }

        public List<MJ_REPDA> lista()
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            return daoJ_repda.lista();
        }

        public List<MJ_REPDA> listaPorUNICO(int UNICO)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            return daoJ_repda.listaPorUNICO(UNICO);
        }
        /// <summary>
        /// Passing two ints selects this overload of listaPorUNICO. filaInicio and filaFin are
        /// passed in order, not a UNICO value.
        /// </summary>
        public List<MJ_REPDA> listaPorUNICO(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            return daoJ_repda.listaPorUNICO(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns a single MJ_REPDA, whereas listaPorUNICO returns a list.
        /// </summary>
        public MJ_REPDA obtenerPorUNICO(int UNICO)
        {
            DAO.DAOJ.DAOJ_REPDA daoJ_repda = new DAO.DAOJ.DAOJ_REPDA();
            return daoJ_repda.obtenerPorUNICO(UNICO);
        }
    }
}
