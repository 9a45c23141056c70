/*
 * Hands annex operations to DAOJ_Master_Anexos and returns its results unchanged. Every method
 * builds a new DAOJ_Master_Anexos, passes its arguments straight through and returns whatever that
 * call returns. The class has no fields, so instances hold no state, need no setup and impose no
 * call order. Nothing is validated, caught or converted on the way. Null models, unmatched ids and
 * exceptions from the data layer therefore reach the caller exactly as that layer produces them.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Anexos
    {
        /// <summary>
        /// No null check here: a null model is forwarded to DAOJ_Master_Anexos.actualizar, and that
        /// method alone decides the outcome.
        /// </summary>
        public void actualizar(MJ_Master_Anexos mj_master_anexos)
        {
            // The DAO is a local, not a field, so each call works with its own DAOJ_Master_Anexos
            // instance; every method in this class repeats this pattern, so changing how the DAO
            // is obtained means changing each method.
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizar(mj_master_anexos);
        }
        /// <summary>
        /// This is a separate entry point from actualizar. Which values each one writes is decided
        /// by its DAO counterpart, not here, so a caller picks the method by the DAO behaviour it
        /// needs.
        /// </summary>
        public void actualizarEstatus(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarEstatus(mj_master_anexos);
        }
        public void agregar(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.agregar(mj_master_anexos);
        }
        public void actualizarSustitucion(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarSustitucion(mj_master_anexos);
        }
        public void actualizarValidacionAnexosSupervisor(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarValidacionAnexosSupervisor(mj_master_anexos);
        }
        public void actualizarValidacionUVA(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarValidacionUVA(mj_master_anexos);
        }
        public void actualizarAsignacionValidadorAnexos(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarAsignacionValidadorAnexos(mj_master_anexos);
        }
        /// <summary>
        /// This call and actualizarIdPrestadoraDetAnexo below reach different DAO methods, and
        /// neither calls the other. A caller that needs both updates must make both calls.
        /// </summary>
        public void actualizarIdPrestadora(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarIdPrestadora(mj_master_anexos);
        }
        public void actualizarIdPrestadoraDetAnexo(MJ_Master_Anexos mj_master_anexos)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.actualizarIdPrestadoraDetAnexo(mj_master_anexos);
        }
        /// <summary>
        /// The id is not range-checked. Zero or a negative value is forwarded as is, and its effect
        /// depends entirely on the DAO's delete.
        /// </summary>
        public void eliminarPorIdAnexo(int IdAnexo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            daoj_master_anexos.eliminarPorIdAnexo(IdAnexo);
        }
        /// <summary>
        /// The DAO's list is returned directly, with no copying, sorting or filtering at this
        /// layer.
        /// </summary>
        public List<MJ_Master_Anexos> lista()
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.lista();
        }
        public List<MJ_Master_Anexos> listaPorIdTituloAnexosenEstatusBaja(int IdTitulo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdTituloAnexosenEstatusBaja(IdTitulo);
        }
        /// <summary>
        /// Unlike the other list methods here, this one yields MJ_VW_VALIDACION_ANEXOS items rather
        /// than MJ_Master_Anexos. Its results cannot be merged with those of listaPorIdValidador
        /// without conversion.
        /// </summary>
        public List<MJ_VW_VALIDACION_ANEXOS> listaValidacionAnexosPorIdValidador(int idValidador)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaValidacionAnexosPorIdValidador(idValidador);
        }
        public List<MJ_Master_Anexos> listaPorAnexosUVA()
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorAnexosUVA();
        }
        public List<MJ_Master_Anexos> listaPorEstatus(int Estatus)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorEstatus(Estatus);
        }
        public List<MJ_Master_Anexos> listaHistoricosAnexos()
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaHistoricosAnexos();
        }
        public List<MJ_Master_Anexos> listaPorIdValidadorYaValidados(int idValidador)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdValidadorYaValidados(idValidador);
        }
        public List<MJ_Master_Anexos> listaHistoricosAnexosPorPrestadora(int idPrestadora)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaHistoricosAnexosPorPrestadora(idPrestadora);
        }
        /// <summary>
        /// This is the single-int overload. listaPorIdAnexo(5) binds here and forwards 5 as an
        /// annex id. The two-int overload below takes a row range instead.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int IdAnexo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdAnexo(IdAnexo);
        }
        public List<MJ_Master_Anexos> listaPorIdTitulo(int IdTitulo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdTitulo(IdTitulo);
        }
        public List<MJ_Master_Anexos> listaporIdPrestadora(int idPrestadora)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaporIdPrestadora(idPrestadora);
        }
        public List<MJ_Master_Anexos> listaPorIdTituloIdPrestadoraNula(int IdTitulo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdTituloIdPrestadoraNula(IdTitulo);
        }
        public List<MJ_Master_Anexos> listaPorIdSupervisor(int idSupervisor)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdSupervisor(idSupervisor);
        }
        public List<MJ_Master_Anexos> listaPorIdValidador(int idValidador)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdValidador(idValidador);
        }
        /// <summary>
        /// listaPorIdAnexo(1, 20) binds to this overload and reaches the DAO as filaInicio = 1,
        /// filaFin = 20, in that order. Neither bound is checked or reordered here, so (20, 1) goes
        /// through exactly as written.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int filaInicio, int filaFin)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.listaPorIdAnexo(filaInicio, filaFin);
        }
        /// <summary>
        /// Returns a single model rather than a list. When no record matches, the caller gets
        /// whatever the DAO returns in that case, because nothing here substitutes a default.
        /// </summary>
        public MJ_Master_Anexos obtenerPorIdAnexo(int IdAnexo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.obtenerPorIdAnexo(IdAnexo);
        }
        /// <summary>
        /// Det_Anexo is forwarded without trimming or case change, so whether a lookup matches
        /// depends only on how the DAO compares it.
        /// </summary>
        public MJ_Master_Anexos obtenerPorDetAnexo(string Det_Anexo)
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.obtenerPorDetAnexo(Det_Anexo);
        }




        /// <summary>
        /// The plain int from the DAO is returned as is. Nothing is added to it and no next id is
        /// derived at this layer.
        /// </summary>
        public int ObtenerMaximoIdAnexo()
        {
            DAOJ_Master_Anexos daoj_master_anexos = new DAOJ_Master_Anexos();
            return daoj_master_anexos.ObtenerMaximoIdAnexo();
        }




    }
}
