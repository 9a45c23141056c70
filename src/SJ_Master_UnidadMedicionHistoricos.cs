/*
 * Forwards create, update, delete and query calls for MJ_Master_UnidadMedicionHistoricos records
 * to DAOJ_Master_UnidadMedicionHistoricos. Every method builds its own DAO, makes one call with
 * its arguments unchanged and returns that result. No state is shared and calls need no order.
 * Keys are IdUM values, taken as ints with no checks here.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_UnidadMedicionHistoricos
    {
        public void actualizar(MJ_Master_UnidadMedicionHistoricos mj_master_unidadmedicionhistoricos)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            daoJ_Master_UnidadMedicionHistoricos.actualizar(mj_master_unidadmedicionhistoricos);
        }

        public void agregar(MJ_Master_UnidadMedicionHistoricos mj_master_unidadmedicionhistoricos)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            daoJ_Master_UnidadMedicionHistoricos.agregar(mj_master_unidadmedicionhistoricos);
        }

        /// <summary>
        /// Deletion by IdUM is forwarded as is. How many rows share an IdUM is not decided in this
        /// class.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            daoJ_Master_UnidadMedicionHistoricos.eliminarPorIdUM(IdUM);
        }

        public List<MJ_Master_UnidadMedicionHistoricos> lista()
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            return daoJ_Master_UnidadMedicionHistoricos.lista();
        }

        public List<MJ_Master_UnidadMedicionHistoricos> listaPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            return daoJ_Master_UnidadMedicionHistoricos.listaPorIdUM(IdUM);
        }
        /// <summary>
        /// Passing two ints selects this overload, which hands filaInicio and filaFin to the DAO in
        /// order. A single int reaches listaPorIdUM above.
        /// </summary>
        public List<MJ_Master_UnidadMedicionHistoricos> listaPorIdUM(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            return daoJ_Master_UnidadMedicionHistoricos.listaPorIdUM(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns a single object for the IdUM, while listaPorIdUM returns a list for the same
        /// key.
        /// </summary>
        public MJ_Master_UnidadMedicionHistoricos obtenerPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos daoJ_Master_UnidadMedicionHistoricos = new DAO.DAOJ.DAOJ_Master_UnidadMedicionHistoricos();
            return daoJ_Master_UnidadMedicionHistoricos.obtenerPorIdUM(IdUM);
        }


        
        
    }
}
