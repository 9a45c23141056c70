/*
 * Forwards callers to DAOJ_Master_MedidoresMedusa, creating a new DAO in every method and calling
 * its method of the same name with the same arguments in order. Results return unchanged, there
 * are no fields, and nothing is validated or caught here. The local holding the DAO is named
 * dao_system_medidores or daoj_master_medidores, but its type is DAOJ_Master_MedidoresMedusa in
 * every method. Several members return view models (MJV_VW_Master_Medidores,
 * MJV_VW_DATOSGENERALES_ACTIVOS) instead of MJ_Master_MedidoresMedusa.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_MedidoresMedusa
    {
        public void actualizar(MJ_Master_MedidoresMedusa MJ_Master_MedidoresMedusa)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            dao_system_medidores.actualizar(MJ_Master_MedidoresMedusa);
        }

        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            dao_system_medidores.actualizarEstatus(ID_Medidor, estatus);
        }

        /// <summary>
        /// A DAO update separate from actualizar, taking the same model type; which fields each
        /// writes is decided in the DAO.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_MedidoresMedusa MJ_Master_MedidoresMedusa)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            dao_system_medidores.actualizarSustituciones(MJ_Master_MedidoresMedusa);
        }
        
        public void agregar(MJ_Master_MedidoresMedusa MJ_Master_MedidoresMedusa)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            dao_system_medidores.agregar(MJ_Master_MedidoresMedusa);
        }

        /// <summary>
        /// campo and tabla are forwarded as plain strings with no check here; the Int32 result is
        /// the DAO's.
        /// </summary>
        public Int32 obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.obtieneMaximo_IDMedidor(campo, tabla);
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            dao_system_medidores.eliminarPorID_Medidor(ID_Medidor);
        }

        public List<MJ_Master_MedidoresMedusa> lista()
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.lista();
        }

        /// <summary>
        /// Takes no status argument, unlike listaPorID_Estatus; the filter behind the list lives in
        /// the DAO.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaActivos()
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaActivos();
        }

        /// <summary>
        /// Returns MJV_VW_Master_Medidores rows, not MJ_Master_MedidoresMedusa; ID_estatus is
        /// forwarded unchanged.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_Medidores(int ID_estatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaVW_Master_Medidores(ID_estatus);
        }

        /// <summary>
        /// idPrestadora comes first and ID_estatus second, the same order used in the DAO call.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_MedidoresXIdPrestadora(int idPrestadora,int ID_estatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaVW_Master_MedidoresXIdPrestadora(idPrestadora,ID_estatus);
        }


        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Two ints select this overload: listaPorID_Medidor(1, 10) forwards 1 as filaInicio and 10
        /// as filaFin.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorID_Medidor(filaInicio, filaFin);
        }

        public MJ_Master_MedidoresMedusa obtenerPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.obtenerPorID_Medidor(ID_Medidor);
        }

        public MJ_Master_MedidoresMedusa obtenerPorSerie_Medidor(string serie_medidor)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.obtenerPorSerie_Medidor(serie_medidor);
        }
        /// <summary>
        /// Same argument as obtenerPorSerie_Medidor but a distinct DAO method; what it selects
        /// differently is set there.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.obtenerPorSerie_MedidorEstatus3(serie_medidor);
        }

        /// <summary>
        /// The whole model goes to the DAO and its return value comes back as is; which fields
        /// decide existence, and the result when nothing matches, are set in the DAO.
        /// </summary>
        public MJ_Master_MedidoresMedusa VerificarMedidorExistente(MJ_Master_MedidoresMedusa medidoresMedusa)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.VerificarMedidorExistente(medidoresMedusa);
        }

        #region listasPorEstatus
        public List<MJ_Master_MedidoresMedusa> listaPorID_Estatus(int ID_Estatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorID_Estatus(ID_Estatus);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorID_EstatusConUnidadMedicion(ID_Estatus);
        }
        /// <summary>
        /// The name ends in SinUnidadMediciones, plural, unlike
        /// listaPorIdPrestadoraYEstatusSinUnidadMedicion in SJ_Master_Medidores, so callers moving
        /// between the two classes must change the name.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatusSinUnidadMediciones(int idPrestadora, int idestatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorIdPrestadoraYEstatusSinUnidadMediciones(idPrestadora, idestatus);
        }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            DAOJ_Master_MedidoresMedusa dao_system_medidores = new DAOJ_Master_MedidoresMedusa();
            return dao_system_medidores.listaPorIdPrestadoraYEstatus(idPrestadora, idestatus);
        }
        /// <summary>
        /// The local is named daoj_master_medidores, yet it is a DAOJ_Master_MedidoresMedusa, so
        /// these rows come from the Medusa DAO and not DAOJ_Master_Medidores.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            DAOJ_Master_MedidoresMedusa daoj_master_medidores = new DAOJ_Master_MedidoresMedusa();
            return daoj_master_medidores.listaPorIdOc(idOc);
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            DAOJ_Master_MedidoresMedusa daoj_master_medidores = new DAOJ_Master_MedidoresMedusa();
            return daoj_master_medidores.listaPorIddl(idDl);
        }
        #endregion

        
    } 
}
