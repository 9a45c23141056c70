/*
 * Passes operations on MJ_MASTER_INSTALACIONES records to DAOJ_Master_Instalaciones, building a
 * new DAO for every call. Arguments go through unchanged and results come back as the DAO produced
 * them. The class holds no fields, so calls need no setup or order. Inputs are not validated here,
 * and DAO exceptions are not caught.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Instalaciones
    {
        public void actualizar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            daoj_master_instalaciones.actualizar(mj_master_instalaciones);
        }

        /// <summary>
        /// The whole model is forwarded. Which of its values get written is decided by the DAO's
        /// actualizaridUVA, not here.
        /// </summary>
        public void actualizaridUVA(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            daoj_master_instalaciones.actualizaridUVA(mj_master_instalaciones);
        }

        public void agregar(MJ_MASTER_INSTALACIONES mj_master_instalaciones)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            daoj_master_instalaciones.agregar(mj_master_instalaciones);
        }
        public void eliminarPorId(int Id)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            daoj_master_instalaciones.eliminarPorId(Id);
        }
        public List<MJ_MASTER_INSTALACIONES> lista()
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.lista();
        }

        /// <summary>
        /// This filters by the given idUVA. listaNoValidadaPorUVA below takes no argument, so the
        /// two are not interchangeable, and a caller wanting one UVA's records must use this one.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadaPorIdUVA(int idUVA)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaInstalacionesNoValidadaPorIdUVA(idUVA);
        }

        public List<MJ_MASTER_INSTALACIONES> listaNoValidadaPorUVA()
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaNoValidadaPorUVA();
        }

        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadasPorSupervisor(int idSupervisor)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaInstalacionesNoValidadasPorSupervisor(idSupervisor);
        }

        /// <summary>
        /// estatus is forwarded without any range check. Its meaning, and what an unknown value
        /// returns, are decided in the DAO.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaNosValidadasSinSupervisor(int estatus)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaNosValidadasSinSupervisor(estatus);
        }

        /// <summary>
        /// This method takes the same int estatus as listaNosValidadasSinSupervisor above, but
        /// reaches a different DAO method. Swapping the two calls still compiles.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadas(int estatus)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaInstalacionesNoValidadas(estatus);
        }

        public List<MJ_MASTER_INSTALACIONES> listaporIdPrestadora(int idPrestadora)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaporIdPrestadora(idPrestadora);
        }

        public List<MJ_MASTER_INSTALACIONES> listaPorId(int Id)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaPorId(Id);
        }
        /// <summary>
        /// listaPorId(1, 50) binds here as a row range (filaInicio = 1, filaFin = 50), while
        /// listaPorId(1) binds above as an id.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.listaPorId(filaInicio, filaFin);
        }
        /// <summary>
        /// A missing id yields whatever the DAO returns, with no default substituted here.
        /// </summary>
        public MJ_MASTER_INSTALACIONES obtenerPorId(int Id)
        {
            DAOJ_Master_Instalaciones daoj_master_instalaciones = new DAOJ_Master_Instalaciones();
            return daoj_master_instalaciones.obtenerPorId(Id);
        }
    }
}
