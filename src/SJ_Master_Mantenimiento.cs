/*
 * Forwards callers to DAOJ_Master_Mantenimiento. Every method builds a fresh DAO, calls the DAO
 * method of the same name with its arguments in the same order, and returns that method's result
 * unchanged. The class has no fields, so no DAO instance or state carries over between calls, and
 * this layer needs no call order. No argument is checked and nothing is caught, so null models,
 * odd ints and DAO exceptions all reach the DAO or the caller as they are.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Mantenimiento
    {
        /// <summary>
        /// The model goes to the DAO exactly as given; a null model is not stopped here, and
        /// anything the DAO or its constructor throws reaches the caller.
        /// </summary>
        public void actualizar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            daoj_master_mantenimiento.actualizar(mj_master_mantenimiento);
        }
        /// <summary>
        /// Takes the same model type as actualizar but calls the DAO's separate
        /// actualizarPorIdumFecha; which fields pick the row to change is decided in the DAO.
        /// </summary>
        public void actualizarPorIdumFecha(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            daoj_master_mantenimiento.actualizarPorIdumFecha(mj_master_mantenimiento);
        }
        public void agregar(MJ_Master_Mantenimiento mj_master_mantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            daoj_master_mantenimiento.agregar(mj_master_mantenimiento);
        }
        /// <summary>
        /// Only the id is forwarded; no lookup or existence check runs first.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            daoj_master_mantenimiento.eliminarPorIdUM(IdUM);
        }
        /// <summary>
        /// fecha is forwarded with its time part intact; this layer does not cut it down to a date.
        /// </summary>
        public void eliminarPorIdUMFecha(int idum, DateTime fecha)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            daoj_master_mantenimiento.eliminarPorIdUMFecha(idum, fecha);
        }
        public List<MJ_Master_Mantenimiento> lista()
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.lista();
        }
        public List<MJ_Master_Mantenimiento> listaPorIdUM(int IdUM)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorIdUM(IdUM);
        }
        /// <summary>
        /// Overload resolution picks this by argument count: listaPorIdUM(1, 10) lands here and
        /// forwards 1 as filaInicio and 10 as filaFin, while listaPorIdUM(10) lands on the one-int
        /// overload above.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorIdUM(int filaInicio, int filaFin)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorIdUM(filaInicio, filaFin);
        }
        public MJ_Master_Mantenimiento obtenerPorIdUM(int IdUM)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.obtenerPorIdUM(IdUM);
        }
        public MJ_Master_Mantenimiento obtenrPorIdUmFecha(int idUm, DateTime fecha)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.obtenrPorIdUmFecha(idUm, fecha);
        }
        /// <summary>
        /// anio and mes get no range check, so mes = 0 or 13 reaches the DAO unchanged.
        /// </summary>
        public List<MJ_Master_Mantenimiento> manteniminetosDelMesPorIdUM(int idum, int anio, int mes)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.manteniminetosDelMesPorIdUM(idum, anio, mes);
        }
        /// <summary>
        /// fechaInicial and fechaFinal are neither compared nor swapped; a reversed pair reaches
        /// the DAO in the order given.
        /// </summary>
        public List<MJ_Master_Mantenimiento> mantenimientosPorIdUmEntreFechas(int idum, DateTime fechaInicial, DateTime fechaFinal)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.mantenimientosPorIdUmEntreFechas(idum, fechaInicial, fechaFinal);
        }
        public List<MJ_Master_Mantenimiento> mantenimientosPorDia(DateTime fecha)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.mantenimientosPorDia(fecha);
        }
        public List<MJ_Master_Mantenimiento> listaPorIdPrestadora(int idPrestadora)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorIdPrestadora(idPrestadora);
        }
        public List<MJ_Master_Mantenimiento> listaPorTipoEvento(int tipoEvento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorTipoEvento(tipoEvento);
        }
        public List<MJ_Master_Mantenimiento> listaPorTipoEventoyFechaMantenimiento(int tipoEvento, DateTime fechaMantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorTipoEventoyFechaMantenimiento(tipoEvento, fechaMantenimiento);
        }
        /// <summary>
        /// IdPrestadora comes before the date here, whereas
        /// listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora takes it last; the two orders are
        /// easy to mix up when calling.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorTipoEventoIdPrestadorayFechaMantenimiento(int tipoEvento, int IdPrestadora, DateTime fechaMantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorTipoEventoIdPrestadorayFechaMantenimiento(tipoEvento,IdPrestadora, fechaMantenimiento);
        }
        /// <summary>
        /// tipoEvento1 and tipoEvento2 keep their positions in the DAO call; they are not sorted or
        /// deduplicated, so the same value passed twice is forwarded twice.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimiento(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimiento(tipoEvento1, tipoEvento2, fechaMantenimiento);
        }
        /// <summary>
        /// Same three arguments as the method above, but the result is a list of
        /// MJ_Master_MantenimientoDatosGrales from a separate DAO method rather than
        /// MJ_Master_Mantenimiento.
        /// </summary>
        public List<MJ_Master_MantenimientoDatosGrales> listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimientoDatosGenerales(tipoEvento1, tipoEvento2, fechaMantenimiento);
        }

        /// <summary>
        /// idPrestadora is last, after fechaMantenimiento, in both this signature and the DAO call.
        /// </summary>
        public List<MJ_Master_Mantenimiento> listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(int tipoEvento1, int tipoEvento2, DateTime fechaMantenimiento, int idPrestadora)
        {
            DAOJ_Master_Mantenimiento daoj_master_mantenimiento = new DAOJ_Master_Mantenimiento();
            return daoj_master_mantenimiento.listaPorCambiodeTarjetayFechaMantenimientoIdPrestadora(tipoEvento1, tipoEvento2,fechaMantenimiento, idPrestadora);
        }
    }
}
