/*
 * Routes create, update, delete and lookup calls for MJ_Master_Aprovechamientos records to
 * DAOJ_Master_Aprovechamientos. Each method builds a fresh DAO, forwards its arguments untouched
 * and returns the DAO's result directly. No state is shared between calls, so there is no required
 * order and no setup. The class never checks inputs or catches exceptions, so null models, odd ids
 * and data-layer failures pass straight through to the caller.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Aprovechamientos
    {
        public void actualizar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizar(mj_master_aprovechamientos);
        }
        /// <summary>
        /// The whole model is forwarded. Which of its values this update writes is decided only by
        /// the DAO method of the same name.
        /// </summary>
        public void actualizarCoordenadas(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizarCoordenadas(mj_master_aprovechamientos);
        }
        public void agregar(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.agregar(mj_master_aprovechamientos);
        }
        /// <summary>
        /// This is a second insert path beside agregar, and the two reach different DAO methods.
        /// Nothing here chooses between them; the caller's choice decides which insert logic runs.
        /// </summary>
        public void agregarMedusa(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.agregarMedusa(mj_master_aprovechamientos);
        }
        public void actualizarSustitucion(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizarSustitucion(mj_master_aprovechamientos);
        }
        public void actualizarIdPrestadora(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizarIdPrestadora(mj_master_aprovechamientos);
        }
        public void actualizarAprovechamientosGiroGrupoTipo(MJ_Master_Aprovechamientos mj_master_aprovechamientos)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizarAprovechamientosGiroGrupoTipo(mj_master_aprovechamientos);
        }
        /// <summary>
        /// Both ints travel in the order IdumAnterior, IdUMNuevo. Because both have the same type,
        /// swapped arguments still compile and arrive swapped: (12, 34) passes 12 as IdumAnterior
        /// and 34 as IdUMNuevo.
        /// </summary>
        public void actualizarAprovechamientoCambioMedidor(int IdumAnterior, int IdUMNuevo)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.actualizarAprovechamientoCambioMedidor(IdumAnterior, IdUMNuevo);
        }

        /// <summary>
        /// The id is forwarded unchecked, so zero or a negative value reaches the DAO's delete as
        /// given.
        /// </summary>
        public void eliminarPorIdAprovechamiento(int IdAprovechamiento)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            daoj_master_aprovechamientos.eliminarPorIdAprovechamiento(IdAprovechamiento);
        }
        public List<MJ_Master_Aprovechamientos> lista()
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.lista();
        }
        /// <summary>
        /// This method takes no argument, so the selection it returns is fixed entirely inside the
        /// DAO call.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaIdPrestadoraNulo()
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.listaIdPrestadoraNulo();
        }
        public List<MJ_Master_Aprovechamientos> listaporIdPrestadora(int IdPrestadora)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.listaporIdPrestadora(IdPrestadora);
        }
        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int IdAprovechamiento)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.listaPorIdAprovechamiento(IdAprovechamiento);
        }
        /// <summary>
        /// A two-int call binds here and forwards filaInicio then filaFin, without swapping or
        /// bounds checks. A one-int call binds to the overload above and is treated as an id.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int filaInicio, int filaFin)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.listaPorIdAprovechamiento(filaInicio, filaFin);
        }
        public MJ_Master_Aprovechamientos obtenerPorIdAprovechamiento(int IdAprovechamiento)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.obtenerPorIdAprovechamiento(IdAprovechamiento);
        }
        /// <summary>
        /// This method takes a string key, while obtenerPorIdAprovechamiento above takes an int.
        /// The argument type alone selects which DAO lookup runs, and the string is passed without
        /// trimming.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorId_Aprovechamiento(string Id_Aprovechamiento)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.obtenerPorId_Aprovechamiento(Id_Aprovechamiento);
        }
        /// <summary>
        /// Returns one model. This layer does not check how many records match the IdUM, so which
        /// one comes back, if any, is up to the DAO.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorIdUM(int IdUM)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.obtenerPorIdUM(IdUM);
        }
        public MJ_Master_Aprovechamientos obtenerPorIdTitulo(int idTitulo)
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.obtenerPorIdTitulo(idTitulo);
        }
        public List<MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos()
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.listaDeAprovechamientosActivos();
        }





        /// <summary>
        /// The int from the DAO is returned untouched; no next id is derived here.
        /// </summary>
        public int ObtenerMaximoIdAprovechamiento()
        {
            DAOJ_Master_Aprovechamientos daoj_master_aprovechamientos = new DAOJ_Master_Aprovechamientos();
            return daoj_master_aprovechamientos.ObtenerMaximoIdAprovechamiento();
        }



    }
}
