/*
 * Passes create, update, delete and query requests for MJ_Master_Supervisores_Titulo records
 * straight to DAOJ_Master_Supervisores_Titulo and adds no logic of its own. Every method builds a
 * new DAO instance and makes one call with its arguments unchanged. Queries return that call's
 * result as is. No state is shared between calls, so they need no particular order, and callers
 * get whatever the DAO returns or throws.
 */
using System.Collections.Generic;
using System.Data.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Supervisores_Titulo
    {
        /// <summary>
        /// The model object reaches the DAO as given. Nothing here checks, defaults or fills any of
        /// its fields.
        /// </summary>
        public void actualizar(MJ_Master_Supervisores_Titulo mj_master_supervisores_titulo)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            daoJ_Master_Supervisor_titulo.actualizar(mj_master_supervisores_titulo);
        }

        public void agregar(MJ_Master_Supervisores_Titulo mj_master_supervisores_titulo)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            daoJ_Master_Supervisor_titulo.agregar(mj_master_supervisores_titulo);
        }

        /// <summary>
        /// Id goes to the DAO without a range check, so a zero or negative value passes through
        /// unchanged.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            daoJ_Master_Supervisor_titulo.eliminarPorId(Id);
        }

        public List<MJ_Master_Supervisores_Titulo> lista()
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            return daoJ_Master_Supervisor_titulo.lista();
        }

        public List<MJ_Master_Supervisores_Titulo> listaPorId(int Id)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            return daoJ_Master_Supervisor_titulo.listaPorId(Id);
        }

        /// <summary>
        /// Passing two ints selects this overload, which hands filaInicio and filaFin to the DAO's
        /// two-int listaPorId in that order. A call with a single int reaches the version above
        /// instead.
        /// </summary>
        public List<MJ_Master_Supervisores_Titulo> listaPorId(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            return daoJ_Master_Supervisor_titulo.listaPorId(filaInicio, filaFin);
        }

        public MJ_Master_Supervisores_Titulo obtenerPorId(int Id)
        {
            DAO.DAOJ.DAOJ_Master_Supervisores_Titulo daoJ_Master_Supervisor_titulo = new DAO.DAOJ.DAOJ_Master_Supervisores_Titulo();
            return daoJ_Master_Supervisor_titulo.obtenerPorId(Id);
        }

        


    }
}
