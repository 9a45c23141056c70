/*
 * Exposes create, update, delete and read operations on MJ_Tipo_Falla by forwarding each call to a
 * DAOJ_Tipo_Falla. Every method builds its own DAO instance and returns its result as is, so the
 * class holds no state and its calls need no particular order.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_Tipo_Falla
    {

        public void actualizar(MJ_Tipo_Falla mj_tipo_falla)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            dao_tipo_falla.actualizar(mj_tipo_falla);
        }
        public void agregar(MJ_Tipo_Falla mj_tipo_falla)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            dao_tipo_falla.agregar(mj_tipo_falla);
        }
        public void eliminarPorId_Falla(int Id_Falla)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            dao_tipo_falla.eliminarPorId_Falla(Id_Falla);
        }
        public List<MJ_Tipo_Falla> lista()
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            return dao_tipo_falla.lista();
        }
        public List<MJ_Tipo_Falla> listaPorId_Falla(int Id_Falla)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            return dao_tipo_falla.listaPorId_Falla(Id_Falla);
        }
        /// <summary>
        /// Shares its name with the Id_Falla lookup above; with two ints C# picks this overload,
        /// which reads a start and end row range.
        /// </summary>
        public List<MJ_Tipo_Falla> listaPorId_Falla(int filaInicio, int filaFin)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            return dao_tipo_falla.listaPorId_Falla(filaInicio, filaFin);
        }
        /// <summary>
        /// Returns whatever the DAO returns for this id, with no extra check here for a missing
        /// record.
        /// </summary>
        public MJ_Tipo_Falla obtenerPorId_Falla(int Id_Falla)
        {
            DAOJ_Tipo_Falla dao_tipo_falla = new DAOJ_Tipo_Falla();
            return dao_tipo_falla.obtenerPorId_Falla(Id_Falla);
        }
    }
}
