/*
 * Forwards each operation on MJ_Master_Ilogs records to a new DAOJ_Master_Ilogs and returns the
 * DAO's result unchanged. There is no state and no input checking, so the order of calls does not
 * matter, and DAO errors reach the caller.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Ilogs
    {
        public void actualizar(MJ_Master_Ilogs mj_master_ilogs)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            daoj_master_ilogs.actualizar(mj_master_ilogs);
        }
        public void agregar(MJ_Master_Ilogs mj_master_ilogs)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            daoj_master_ilogs.agregar(mj_master_ilogs);
        }
        public void eliminarPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            daoj_master_ilogs.eliminarPorId_Logs(Id_Logs);
        }
        public List<MJ_Master_Ilogs> lista()
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.lista();
        }
        /// <summary>
        /// estatus is a string here, not an int as in the status filters elsewhere. It is forwarded
        /// without trimming or case folding, so "A" and " A" reach the DAO as different values.
        /// </summary>
        public List<MJ_Master_Ilogs> listaporEstatus(string estatus)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.listaporEstatus(estatus);
        }
        public List<MJ_Master_Ilogs> listaPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.listaPorId_Logs(Id_Logs);
        }
        /// <summary>
        /// The two-int overload passes filaInicio then filaFin unchanged. A single int binds to the
        /// overload above.
        /// </summary>
        public List<MJ_Master_Ilogs> listaPorId_Logs(int filaInicio, int filaFin)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.listaPorId_Logs(filaInicio, filaFin);
        }
        public MJ_Master_Ilogs obtenerPorId_Logs(int Id_Logs)
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.obtenerPorId_Logs(Id_Logs);
        }




        /// <summary>
        /// The return type is int?, so the DAO can report no value as null. Callers must test
        /// HasValue before any arithmetic on the result.
        /// </summary>
        public int? ObtenerMaximoIdlogs()
        {
            DAOJ_Master_Ilogs daoj_master_ilogs = new DAOJ_Master_Ilogs();
            return daoj_master_ilogs.ObtenerMaximoIdlogs();
        }
    }
}
