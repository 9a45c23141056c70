/*
 * Forwards callers to DAOJ_Master_MantenimientoHistoricos, building a new DAO in every method and
 * calling its method of the same name with the arguments unchanged. No fields exist, so nothing is
 * shared between calls and no call order is needed. Two members use MJ_Master_Mantenimiento rather
 * than MJ_Master_MantenimientoHistoricos, matching the DAO methods they call.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_MantenimientoHistoricos
    {
        public void actualizar(MJ_Master_MantenimientoHistoricos mj_master_mantenimientohistoricos)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            daoj_master_mantenimientoHistoricos.actualizar(mj_master_mantenimientohistoricos);
        }
        /// <summary>
        /// The parameter type is MJ_Master_Mantenimiento, not MJ_Master_MantenimientoHistoricos, so
        /// callers hand this method that model and it goes to the historicos DAO as is.
        /// </summary>
        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            daoj_master_mantenimientoHistoricos.actualizarPorIdumFecha(mj_master_mantenimiento);
        }
        public void agregar(MJ_Master_MantenimientoHistoricos mj_master_mantenimientohistoricos)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            daoj_master_mantenimientoHistoricos.agregar(mj_master_mantenimientohistoricos);
        }
        public void eliminarPorIdUM(int IdUM)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            daoj_master_mantenimientoHistoricos.eliminarPorIdUM(IdUM);
        }
        /// <summary>
        /// fecha is passed with its time part; no truncation happens in this layer.
        /// </summary>
        public void eliminarPorIdUMFecha(int idum, DateTime fecha)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            daoj_master_mantenimientoHistoricos.eliminarPorIdUMFecha(idum, fecha);
        }
        public List<MJ_Master_MantenimientoHistoricos> lista()
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            return daoj_master_mantenimientoHistoricos.lista();
        }
        public List<MJ_Master_MantenimientoHistoricos> listaPorIdUM(int IdUM)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            return daoj_master_mantenimientoHistoricos.listaPorIdUM(IdUM);
        }
        /// <summary>
        /// Two int arguments select this overload: listaPorIdUM(1, 10) forwards 1 as filaInicio and
        /// 10 as filaFin, while listaPorIdUM(10) goes to the overload above.
        /// </summary>
        public List<MJ_Master_MantenimientoHistoricos> listaPorIdUM(int filaInicio, int filaFin)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            return daoj_master_mantenimientoHistoricos.listaPorIdUM(filaInicio, filaFin);
        }
        public MJ_Master_MantenimientoHistoricos obtenerPorIdUM(int IdUM)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            return daoj_master_mantenimientoHistoricos.obtenerPorIdUM(IdUM);
        }
        /// <summary>
        /// The return type is MJ_Master_Mantenimiento, not MJ_Master_MantenimientoHistoricos, so
        /// its result differs in type from obtenerPorIdUM just above even though both read through
        /// the historicos DAO.
        /// </summary>
        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha)
        {
            DAOJ_Master_MantenimientoHistoricos daoj_master_mantenimientoHistoricos = new DAOJ_Master_MantenimientoHistoricos();
            return daoj_master_mantenimientoHistoricos.obtenrPorIdUmFecha(idUm, fecha);
        }
    }
}
