/*
 * Forwards each tipo-medidor catalog operation to a DAOJ_Cat_TipoMedidor created for that single
 * call and returns the DAO's list or model unchanged. No fields are held, so every call is
 * independent of the others. The service adds no checks of its own on models or ids.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_TipoMedidor
    {
        public void actualizar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            dao.actualizar(mj_cat_tipomedidor);
        }

        /// <summary>
        /// Calls the DAO's actualizarFechaFin rather than actualizar, so what this update touches
        /// is decided by that DAO method, not by the service.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            dao.actualizarFechaFin(mj_cat_tipomedidor);
        }

        public void agregar(MJ_Cat_TipoMedidor mj_cat_tipomedidor)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            dao.agregar(mj_cat_tipomedidor);
        }

        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            dao.eliminarPorId(Id);
        }

        public List<MJ_Cat_TipoMedidor> lista()
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            return dao.lista();
        }

        public List<MJ_Cat_TipoMedidor> listaFechaFinNoNula()
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            return dao.listaFechaFinNoNula();
        }

        public List<MJ_Cat_TipoMedidor> listaPorId(int Id)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            return dao.listaPorId(Id);
        }

        /// <summary>
        /// Both ints go to the DAO's two-argument listaPorId in the order received. C# overload
        /// resolution picks this method only when two int arguments are supplied.
        /// </summary>
        public List<MJ_Cat_TipoMedidor> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            return dao.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_TipoMedidor obtenerPorId(int Id) 
        {
            DAOJ_Cat_TipoMedidor dao = new DAOJ_Cat_TipoMedidor();
            return dao.obtenerPorId(Id);
        }
    }
}
