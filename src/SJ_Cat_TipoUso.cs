/*
 * Routes the tipo-uso catalog operations through a new DAOJ_Cat_TipoUso per call. The service
 * passes ids, models and strings to the DAO without change and returns its results directly. No
 * state is kept between calls, so nothing here depends on call order.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_TipoUso
    {
        public void actualizar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            dao.actualizar(mj_cat_tipouso);
        }

        /// <summary>
        /// Separate from actualizar and delegates to the DAO's actualizarFechaFin. The model is
        /// passed as is, so a null model reaches the DAO.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            dao.actualizarFechaFin(mj_cat_tipouso);
        }

        public void agregar(MJ_Cat_TipoUso mj_cat_tipouso)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            dao.agregar(mj_cat_tipouso);
        }

        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            dao.eliminarPorId(Id);
        }

        public List<MJ_Cat_TipoUso> lista()
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.lista();
        }

        public List<MJ_Cat_TipoUso> listaFechaFinNoNula()
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.listaFechaFinNoNula();
        }

        public List<MJ_Cat_TipoUso> listaPorId(int Id)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.listaPorId(Id);
        }

        /// <summary>
        /// The two-int overload forwards filaInicio and filaFin in that order with no checking.
        /// Callers that swap them get whatever the DAO does with swapped values.
        /// </summary>
        public List<MJ_Cat_TipoUso> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_TipoUso obtenerPorId(int Id)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.obtenerPorId(Id);
        }

        /// <summary>
        /// Hands the Uso string to the DAO as received and returns its single model, or whatever
        /// the DAO returns when nothing matches.
        /// </summary>
        public MJ_Cat_TipoUso obtenerPorUso(string Uso)
        {
            DAOJ_Cat_TipoUso dao = new DAOJ_Cat_TipoUso();
            return dao.obtenerPorUso(Uso);
        }
    }
}
