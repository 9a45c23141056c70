/*
 * Reads MJ_VW_MASTER_INSTALACIONES entries through DAOJ_VW_MASTER_INSTALACIONES: all of them,
 * those from listaUVASNoAsignadas, one by id, or those for an idPs. Each method makes a new DAO
 * and returns its result unchanged.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_VW_MASTER_INSTALACIONES
    {
        public List<MJ_VW_MASTER_INSTALACIONES> lista()
        {
            DAOJ_VW_MASTER_INSTALACIONES dao_vw_master_instalaciones = new DAOJ_VW_MASTER_INSTALACIONES();
            return dao_vw_master_instalaciones.lista();
        }


        public List<MJ_VW_MASTER_INSTALACIONES> listaUVASNoAsignadas(){
            DAOJ_VW_MASTER_INSTALACIONES dao_vw_master_instalaciones = new DAOJ_VW_MASTER_INSTALACIONES();
            return dao_vw_master_instalaciones.listaUVASNoAsignadas();
        }

        /// <summary>
        /// No check on id here; an absent record yields whatever the DAO returns.
        /// </summary>
        public MJ_VW_MASTER_INSTALACIONES ObtenerporId( int id){
            DAOJ_VW_MASTER_INSTALACIONES dao_vw_master_instalaciones = new DAOJ_VW_MASTER_INSTALACIONES();
            return dao_vw_master_instalaciones.ObtenerporId(id);
        }


         /// <summary>
         /// Filters by idPs, a different key from the id used in ObtenerporId.
         /// </summary>
         public List<MJ_VW_MASTER_INSTALACIONES> listaporIdPs(int idPs){
            DAOJ_VW_MASTER_INSTALACIONES dao_vw_master_instalaciones = new DAOJ_VW_MASTER_INSTALACIONES();
            return dao_vw_master_instalaciones.listaporIdPs(idPs);
        }
    }
}
