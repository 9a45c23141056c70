/*
 * Passes every tipo-aprovechamiento catalog operation straight to a DAOJ_Cat_TipoAprovechamiento.
 * Each method creates a new DAO instance for that one call, forwards its arguments unchanged and
 * returns whatever the DAO returns. The class keeps no fields, so calls share no state and can be
 * made in any order. Any persistence, validation or exception comes from the DAO, not from this
 * layer.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_TipoAprovechamiento
    {
        public void actualizar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            dao.actualizar(mj_cat_tipoaprovechamiento);
        }

        /// <summary>
        /// Kept apart from actualizar and calls the DAO's own actualizarFechaFin, so what gets
        /// changed is decided by that DAO method. The model is forwarded as given, with no null
        /// check here.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            dao.actualizarFechaFin(mj_cat_tipoaprovechamiento);
        }

        public void agregar(MJ_Cat_TipoAprovechamiento mj_cat_tipoaprovechamiento)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            dao.agregar(mj_cat_tipoaprovechamiento);
        }

        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            dao.eliminarPorId(Id);
        }

        public List<MJ_Cat_TipoAprovechamiento> lista()
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.lista();
        }

        public List<MJ_Cat_TipoAprovechamiento> listaFechaFinNoNula()
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.listaFechaFinNoNula();
        }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int Id)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.listaPorId(Id);
        }

        /// <summary>
        /// This overload takes two ints and passes them in the same order to the DAO's two-argument
        /// listaPorId. No range check is made here, so a pair such as (10, 1) or negative values
        /// reaches the DAO unchanged.
        /// </summary>
        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_TipoAprovechamiento obtenerPorId(int Id)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.obtenerPorId(Id);
        }

        /// <summary>
        /// The tipo string is forwarded exactly as received, even if null or empty. The single
        /// model the DAO gives back is returned as is.
        /// </summary>
        public MJ_Cat_TipoAprovechamiento obtenerPorTipoAprovechamiento(string tipo)
        {
            DAOJ_Cat_TipoAprovechamiento dao = new DAOJ_Cat_TipoAprovechamiento();
            return dao.obtenerPorTipoAprovechamiento(tipo);
        }
    }
}
