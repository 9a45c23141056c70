/*
 * Passes MJ_Cat_Marcas records and brand ids straight to a new DAOJ_Cat_Marcas created in each
 * call. There are no checks, so null records or any int reach the DAO unchanged.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Marcas
    {
        public void actualizar(MJ_Cat_Marcas mj_cat_marcas)
        {
            DAOJ_Cat_Marcas daoj_cat_marcas = new DAOJ_Cat_Marcas();
            daoj_cat_marcas.actualizar(mj_cat_marcas);
        }

        public void agregar(MJ_Cat_Marcas mj_cat_marcas)
        {
            DAOJ_Cat_Marcas daoj_cat_marcas = new DAOJ_Cat_Marcas();
            daoj_cat_marcas.agregar(mj_cat_marcas);
        }

        public List<MJ_Cat_Marcas> lista()
        {
            DAOJ_Cat_Marcas daoj_cat_marcas = new DAOJ_Cat_Marcas();

            return daoj_cat_marcas.lista();
        }

        /// <summary>
        /// Returns whatever DAOJ_Cat_Marcas.obtenerMarcaporIdMarca gives for idMarca, with no range
        /// check.
        /// </summary>
        public MJ_Cat_Marcas obtenerMarcaporIdMarca(int idMarca)
        {
            DAOJ_Cat_Marcas daoj_cat_marcas = new DAOJ_Cat_Marcas();



            return daoj_cat_marcas.obtenerMarcaporIdMarca(idMarca);
        }


    }
}
