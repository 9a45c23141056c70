/*
 * Inserts MJ_Cat_Rh records and lists them through a new DAOJ_Cat_Rh in each call. It offers no
 * update or delete and checks no argument.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Rh
    {
        public void agregar(MJ_Cat_Rh mj_cat_RH)
        {
            DAOJ_Cat_Rh daoj_CAT_RH = new DAOJ_Cat_Rh();
            daoj_CAT_RH.agregar(mj_cat_RH);
        }

        public List<MJ_Cat_Rh> listaCatRH()
        {
            DAOJ_Cat_Rh daoj_CAT_RH = new DAOJ_Cat_Rh();
            return daoj_CAT_RH.listaCatRH();
        }

    }
}
