/*
 * Forwards MJ_Cat_Municipios calls to a new DAOJ_Cat_Municipios in each method, with no validation
 * and no shared state. IdMpio values, the CveEStado string and the two-int bounds all reach the
 * DAO exactly as received.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Municipios
    {
        public void actualizar(MJ_Cat_Municipios mj_cat_municipios)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            daoj_cat_municipios.actualizar(mj_cat_municipios);
        }

        public void agregar(MJ_Cat_Municipios mj_cat_municipios)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            daoj_cat_municipios.agregar(mj_cat_municipios);
        }

        /// <summary>
        /// Deletes by IdMpio without first looking the record up or checking the value's sign.
        /// </summary>
        public void eliminarPorIdMpio(int IdMpio)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            daoj_cat_municipios.eliminarPorIdMpio(IdMpio);
        }

        public List<MJ_Cat_Municipios> lista()
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            return daoj_cat_municipios.lista();

        }

        public List<MJ_Cat_Municipios> listaPorIdMpio(int IdMpio)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            return daoj_cat_municipios.listaPorIdMpio(IdMpio);

        }

        /// <summary>
        /// Filters by the CveEStado string. A null or empty value is passed on as given.
        /// </summary>
        public List<MJ_Cat_Municipios> listaPorCveEStado(string CveEStado)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            return daoj_cat_municipios.listaPorCveEStado(CveEStado);
        }

        /// <summary>
        /// Overload of listaPorIdMpio, chosen when two ints are passed. The values are filaInicio
        /// and filaFin rather than an IdMpio, and neither their sign nor their order is checked.
        /// </summary>
        public List<MJ_Cat_Municipios> listaPorIdMpio(int filaInicio, int filaFin)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            return daoj_cat_municipios.listaPorIdMpio(filaInicio, filaFin);
        }

        public MJ_Cat_Municipios obtenerPorIdMpio( int IdMpio)
        {
            DAOJ_Cat_Municipios daoj_cat_municipios = new DAOJ_Cat_Municipios();
            return daoj_cat_municipios.obtenerPorIdMpio(IdMpio);
        }



    }
}
