/*
 * Delegates MJ_MantenimientoPrestadoras operations to a DAOJ_MantenimientoPrestadoras created in
 * each method, using IdUM as the key. Models and ids are forwarded unchanged, and lists or models
 * return exactly as the DAO produces them. Nothing is stored between calls, so no call order is
 * required.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;
namespace SERVICES.ServicesJ
{
    public class SJ_MantenimientoPrestadoras
    {
        public void actualizar(MJ_MantenimientoPrestadoras mj_mantenimientoprestadoras)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            dao.actualizar(mj_mantenimientoprestadoras);
        }

        public void agregar(MJ_MantenimientoPrestadoras mj_mantenimientoprestadoras)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            dao.agregar(mj_mantenimientoprestadoras);
        }

        /// <summary>
        /// Deletes by IdUM with no existence check here. The DAO decides what happens when nothing
        /// matches.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            dao.eliminarPorIdUM(IdUM);
        }

        public List<MJ_MantenimientoPrestadoras> lista()
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            return dao.lista();
        }

        public List<MJ_MantenimientoPrestadoras> listaPorIdUM(int IdUM)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            return dao.listaPorIdUM(IdUM);
        }

        /// <summary>
        /// Two-int overload that forwards filaInicio and filaFin in order to the DAO's two-argument
        /// listaPorIdUM. The values are not validated or swapped here.
        /// </summary>
        public List<MJ_MantenimientoPrestadoras> listaPorIdUM(int filaInicio, int filaFin)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            return dao.listaPorIdUM(filaInicio, filaFin);
        }

        public MJ_MantenimientoPrestadoras obtenerPorIdUM(int IdUM)
        {
            DAOJ_MantenimientoPrestadoras dao = new DAOJ_MantenimientoPrestadoras();
            return dao.obtenerPorIdUM(IdUM);
        }
    }
}
