/*
 * Forwards MJ_Cat_Modelos writes and reads to a fresh DAOJ_Cat_Modelos in each call. It validates
 * no argument and keeps no state of its own.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Modelos
    {
        public void actualizar(MJ_Cat_Modelos mj_cat_modelos)
        {
            DAOJ_Cat_Modelos daoj_cat_Modelos = new DAOJ_Cat_Modelos();
            daoj_cat_Modelos.actualizar(mj_cat_modelos);
        }

        public void agregar(MJ_Cat_Modelos mj_cat_modelos)
        {
            DAOJ_Cat_Modelos daoj_cat_Modelos = new DAOJ_Cat_Modelos();
            daoj_cat_Modelos.agregar(mj_cat_modelos);
        }

        public List<MJ_Cat_Modelos> lista()
        {
            DAOJ_Cat_Modelos daoj_cat_Modelos = new DAOJ_Cat_Modelos();

            return daoj_cat_Modelos.lista();
        }

        /// <summary>
        /// Filters models by idMarca through DAOJ_Cat_Modelos.listaXidMarca. The int is not
        /// checked, so zero or negative values reach the DAO.
        /// </summary>
        public List<MJ_Cat_Modelos> listaXidMarca(int idMarca)
        {
            DAOJ_Cat_Modelos daoj_cat_Modelos = new DAOJ_Cat_Modelos();

            return daoj_cat_Modelos.listaXidMarca(idMarca);

        }

        /// <summary>
        /// A single-record lookup by idModelo. The DAO result is returned as is, with no null
        /// handling here.
        /// </summary>
        public MJ_Cat_Modelos obtenerModeloporIdModelo(int idModelo)
        {
            DAOJ_Cat_Modelos daoj_cat_Modelos = new DAOJ_Cat_Modelos();
            return daoj_cat_Modelos.obtenerModeloporIdModelo(idModelo);
        }



    }
}
