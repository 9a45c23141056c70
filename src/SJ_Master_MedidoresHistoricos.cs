/*
 * Forwards callers to DAOJ_Master_MedidoresHistoricos: every method creates a new DAO, calls its
 * same-named method with the arguments unchanged and returns its result. The class keeps no
 * fields, so calls share nothing, and no argument is checked before the DAO sees it.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_MedidoresHistoricos
    {
        public void actualizar(MJ_Master_MedidoresHistoricos mj_master_medidoreshistoricos)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            daoj_master_medidoreshistoricos.actualizar(mj_master_medidoreshistoricos);
        }

        public void agregar(MJ_Master_MedidoresHistoricos mj_master_medidoreshistoricos)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            daoj_master_medidoreshistoricos.agregar(mj_master_medidoreshistoricos);
        }

        /// <summary>
        /// Only ID_Medidor is passed; no lookup precedes the DAO call.
        /// </summary>
        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            daoj_master_medidoreshistoricos.eliminarPorID_Medidor(ID_Medidor);
        }

        public List<MJ_Master_MedidoresHistoricos> lista()
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            return daoj_master_medidoreshistoricos.lista();
        }

        public List<MJ_Master_MedidoresHistoricos> listaPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            return daoj_master_medidoreshistoricos.listaPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Two int arguments choose this overload: listaPorID_Medidor(1, 10) forwards 1 as
        /// filaInicio and 10 as filaFin, while listaPorID_Medidor(10) reaches the overload above.
        /// </summary>
        public List<MJ_Master_MedidoresHistoricos> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            return daoj_master_medidoreshistoricos.listaPorID_Medidor(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns the DAO's single MJ_Master_MedidoresHistoricos; what comes back when no row or
        /// several rows match is decided by the DAO.
        /// </summary>
        public MJ_Master_MedidoresHistoricos obtenerPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresHistoricos daoj_master_medidoreshistoricos = new DAOJ_Master_MedidoresHistoricos();
            return daoj_master_medidoreshistoricos.obtenerPorID_Medidor(ID_Medidor);
        }
    }
}
