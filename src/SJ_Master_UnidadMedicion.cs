/*
 * Forwards every read and write on MJ_Master_UnidadMedicion records, and on the
 * MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA view, to DAOJ_Master_UnidadMedicion. Each method makes a
 * fresh DAO, passes its arguments unchanged in one call and returns the result. No state is kept
 * between calls and no order is required. Several updates take the same model type and differ only
 * in the DAO method they reach. The six view queries, five keyed by idPrestadora and one with no
 * argument, return view rows exactly as the DAO builds them.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_UnidadMedicion
    {
        /// <summary>
        /// actualizarSustitucion, actualizarIdLogs and actualizarIdPrestadora below take this same
        /// object. The method picked, not the object, decides which DAO update runs.
        /// </summary>
        public void actualizar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.actualizar(mj_master_unidadmedicion);
        }

        public void actualizarSustitucion(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.actualizarSustitucion(mj_master_unidadmedicion);
        }

        public void actualizarIdLogs(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.actualizarIdLogs(mj_master_unidadmedicion);
        }

        public void actualizarIdPrestadora(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.actualizarIdPrestadora(mj_master_unidadmedicion);
        }
        public void agregar(MJ_Master_UnidadMedicion mj_master_unidadmedicion)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.agregar(mj_master_unidadmedicion);
        }

        /// <summary>
        /// IdUM is forwarded without checks, so zero or negative values go to the DAO unchanged.
        /// </summary>
        public void eliminarPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            daoJ_Master_UnidadMedicion.eliminarPorIdUM(IdUM);
        }

        public List<MJ_Master_UnidadMedicion> lista()
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.lista();
        }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaPorIdUM(IdUM);
        }
        /// <summary>
        /// Passing two ints selects this overload of listaPorIdUM, which hands filaInicio and
        /// filaFin to the DAO in order. A call with a single int reaches the version above.
        /// </summary>
        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaPorIdUM(filaInicio, filaFin);
        }
        /// <summary>
        /// Each call builds a new DAO and returns its int unchanged, and nothing here caches it.
        /// ObtenerMaximoID_UM below is a separate DAO call with its own result.
        /// </summary>
        public int ObtenerMaximoUnidaddeMedicion()
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.ObtenerMaximoUnidaddeMedicion();            
        }
        public int ObtenerMaximoID_UM()
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.ObtenerMaximoID_UM();            
        }

        /// <summary>
        /// CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora further down has the
        /// same key and return type as this method. Only the DAO method reached tells the two
        /// apart.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(idPrestadora);
        }
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora){
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(idPrestadora);
        }
        
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaTodasMasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaTodasMasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora);
        }
        /// <summary>
        /// This is the only view query without an argument. It reaches a different DAO method from
        /// the keyed listaVW_MasterUnidaddeMedicionPorIdPrestadora above.
        /// </summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicion()
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.listaVW_MasterUnidaddeMedicion();
        }

        /// <summary>
        /// Returns one object rather than a list, whereas listaPorIdUM with the same key returns a
        /// list.
        /// </summary>
        public MJ_Master_UnidadMedicion obtenerPorIdUM(int IdUM)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.obtenerPorIdUM(IdUM);
        }
        /// <summary>
        /// The lookup key is IdMedidor, passed untouched, yet the result has the same model type as
        /// obtenerPorIdUM.
        /// </summary>
        public MJ_Master_UnidadMedicion obtenerPorIdMedidor(int IdMedidor)
        {
            DAO.DAOJ.DAOJ_Master_UnidadMedicion daoJ_Master_UnidadMedicion = new DAO.DAOJ.DAOJ_Master_UnidadMedicion();
            return daoJ_Master_UnidadMedicion.obtenerPorIdMedidor(IdMedidor);
        }
    }
}
