/*
 * Exposes the unidad-de-medicion catalog by delegating each call to a DAOJ_Cat_UnidadDeMedicion
 * created just for that call. Records here are keyed by ID_UM rather than Id, and every argument
 * is forwarded unchanged. The service holds no fields and adds no logic, so results and exceptions
 * come straight from the DAO.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_UnidadDeMedicion
    {
        public void actualizar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            dao.actualizar(mj_cat_unidaddemedicion);
        }

        public void agregar(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            dao.agregar(mj_cat_unidaddemedicion);
        }

        /// <summary>
        /// A separate update path that calls the DAO's actualizarSustituciones instead of
        /// actualizar. Which parts of the model it writes is decided by that DAO method.
        /// </summary>
        public void actualizarSustituciones(MJ_Cat_UnidadDeMedicion mj_cat_unidaddemedicion)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            dao.actualizarSustituciones(mj_cat_unidaddemedicion);
        }

        /// <summary>
        /// Deletes by the ID_UM key, forwarded without any existence check in this layer.
        /// </summary>
        public void eliminarPorID_UM(int ID_UM)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            dao.eliminarPorID_UM(ID_UM);
        }

        public List<MJ_Cat_UnidadDeMedicion> lista()
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            return dao.lista();
        }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int ID_UM)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            return dao.listaPorID_UM(ID_UM);
        }

        /// <summary>
        /// Overload with two ints, forwarded in order to the DAO's two-argument listaPorID_UM. The
        /// values are not compared or bounded here.
        /// </summary>
        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int filaInicio, int filaFin)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            return dao.listaPorID_UM(filaInicio, filaFin);
        }

        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int ID_UM)
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            return dao.obtenerPorID_UM(ID_UM);
        }
        /// <summary>
        /// Returns the int from the DAO's ObtenerMaximoCatUnidaddeMedicion as is. Nothing is
        /// cached, so each call asks a new DAO again.
        /// </summary>
        public int ObtenerMaximoCatUnidaddeMedicion()
        {
            DAOJ_Cat_UnidadDeMedicion dao = new DAOJ_Cat_UnidadDeMedicion();
            return dao.ObtenerMaximoCatUnidaddeMedicion();
        }

    }
}
