/*
 * Every method calls the DAOJ_Master_Supervisores_Anexos method of the same name, passing its
 * arguments in the same order and returning that result unchanged. There are no fields, so calls
 * share no state, and no argument is checked or exception caught before the caller sees it.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    /// <summary>
    /// Pass-through service for supervisor annexes, with a new DAOJ_Master_Supervisores_Anexos per
    /// call.
    /// </summary>
    public class SJ_Master_Supervisores_Anexos
    {
        public void actualizar(MJ_Master_Supervisores_Anexos mj_master_supervisores_anexos)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            daoj_master_supervisores_anexos.actualizar(mj_master_supervisores_anexos);
        }

        public void agregar(MJ_Master_Supervisores_Anexos mj_master_supervisores_anexos)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            daoj_master_supervisores_anexos.agregar(mj_master_supervisores_anexos);
        }

        /// <summary>
        /// Only Id is forwarded; no existence check runs first.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            daoj_master_supervisores_anexos.eliminarPorId(Id);
        }

        public List<MJ_Master_Supervisores_Anexos> lista()
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            return daoj_master_supervisores_anexos.lista();
        }

        public List<MJ_Master_Supervisores_Anexos> listaPorId(int Id)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            return daoj_master_supervisores_anexos.listaPorId(Id);
        }

        /// <summary>
        /// Argument count picks this overload: listaPorId(1, 10) forwards 1 as filaInicio and 10 as
        /// filaFin, while listaPorId(10) goes to the one-int overload above.
        /// </summary>
        public List<MJ_Master_Supervisores_Anexos> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            return daoj_master_supervisores_anexos.listaPorId(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns the single model from the DAO; the result when no row matches is decided there.
        /// </summary>
        public MJ_Master_Supervisores_Anexos obtenerPorId(int Id)
        {
            DAOJ_Master_Supervisores_Anexos daoj_master_supervisores_anexos = new DAOJ_Master_Supervisores_Anexos();
            return daoj_master_supervisores_anexos.obtenerPorId(Id);
        }
    }
}
