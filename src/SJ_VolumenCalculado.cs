/*
 * Wraps DAOJ_VolumenCalculado for MJ_VolumenCalculado records keyed by ID_LOGS: add, update,
 * delete by id, read all, read by id, read a row range or fetch one. Each method creates its own
 * DAO and forwards arguments and results unchanged, so no state is shared and calls can come in
 * any order.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_VolumenCalculado
    {

        public void actualizar(MJ_VolumenCalculado mj_volumencalculado)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            dao_volumencalculado.actualizar(mj_volumencalculado);
        }
        public void agregar(MJ_VolumenCalculado mj_volumencalculado)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            dao_volumencalculado.agregar(mj_volumencalculado);
        }
        /// <summary>
        /// Deletes by ID_LOGS alone; nothing here checks that the record exists first.
        /// </summary>
        public void eliminarPorID_LOGS(int ID_LOGS)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            dao_volumencalculado.eliminarPorID_LOGS(ID_LOGS);
        }
        public List<MJ_VolumenCalculado> lista()
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            return dao_volumencalculado.lista();
        }
        public List<MJ_VolumenCalculado> listaPorID_LOGS(int ID_LOGS)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            return dao_volumencalculado.listaPorID_LOGS(ID_LOGS);
        }
        /// <summary>
        /// This overload of the ID_LOGS lookup is chosen when two ints are passed; they are start
        /// and end rows, not ids.
        /// </summary>
        public List<MJ_VolumenCalculado> listaPorID_LOGS(int filaInicio, int filaFin)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            return dao_volumencalculado.listaPorID_LOGS(filaInicio, filaFin);
        }
        public MJ_VolumenCalculado obtenerPorID_LOGS(int ID_LOGS)
        {
            DAOJ_VolumenCalculado dao_volumencalculado = new DAOJ_VolumenCalculado();
            return dao_volumencalculado.obtenerPorID_LOGS(ID_LOGS);
        }
    }
}
