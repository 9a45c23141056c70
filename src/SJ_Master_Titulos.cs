/*
 * Routes every operation on MJ_Master_Titilos records and on the MJ_VW_VALIDACION_TITULOS view to
 * DAOJ_Master_Titulos. Each method creates its own DAO instance, makes one call with its arguments
 * unchanged and returns the result. Nothing is cached or shared, so calls can come in any order.
 * The update methods all take the full model object and differ only in which DAO update they
 * reach: general, status, substitution, supervisor or UVA validation, UVA rejection, validator
 * assignment or IdPrestadora. Lookups return either a list or a single object, as the DAO builds
 * them.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Titulos
    {
        /// <summary>
        /// The narrower updates below take this same object type. The method called, not the
        /// object, decides which DAO update runs.
        /// </summary>
        public void actualizar(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizar(mj_master_titilos);
        }

        /// <summary>
        /// This layer reads none of the object's fields. Any value the DAO status update needs must
        /// already be set by the caller.
        /// </summary>
        public void actualizarEstatus(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarEstatus(mj_master_titilos);
        }

        public void actualizarSustitucion(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarSustitucion(mj_master_titilos);
        }

        /// <summary>
        /// Supervisor validation and UVA validation are separate DAO calls. Calling one from here
        /// never triggers the other.
        /// </summary>
        public void actualizarValidacionSupervisor(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarValidacionSupervisor(mj_master_titilos);
        }

        public void actualizarValidacionUVA(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarValidacionUVA(mj_master_titilos);
        }

        /// <summary>
        /// Rejection has its own entry point, apart from actualizarValidacionUVA above, and this
        /// class never calls both.
        /// </summary>
        public void actualizarRechazoUVA(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarRechazoUVA(mj_master_titilos);
        }
        public void actualizarAsignacionValidadorTitulos(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarAsignacionValidadorTitulos(mj_master_titilos);
        }

        public void actualizarIdPrestadora(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.actualizarIdPrestadora(mj_master_titilos);
        }

        public void agregar(MJ_Master_Titilos mj_master_titilos)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.agregar(mj_master_titilos);
        }

        /// <summary>
        /// IdTitulo is forwarded without checks, so a zero or unknown id reaches the DAO unchanged.
        /// </summary>
        public void eliminarPorIdTitulo(int IdTitulo)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            daoJ_Master_Titulos.eliminarPorIdTitulo(IdTitulo);
        }

        public List<MJ_Master_Titilos> lista()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.lista();
        }

        public List<MJ_Master_Titilos> listaIdPrestadoraNulo()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaIdPrestadoraNulo();
        }

        public List<MJ_Master_Titilos> listaRFC()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaRFC();
        }

        /// <summary>
        /// idTitulo is nullable and is forwarded as is, so a null reaches the DAO unchanged.
        /// idPrestadora is a plain int and cannot be null.
        /// </summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(int  idPrestadora,int? idTitulo)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(idPrestadora,idTitulo);
        }

        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaTitulosparaAprovechamientosPorIdPrestadora(idPrestadora);
        }

        /// <summary>
        /// Returns rows of the MJ_VW_VALIDACION_TITULOS view rather than title models.
        /// listaNoValidacionTitulosPorIdValidador below takes the same argument and returns the
        /// same type, but it reaches a different DAO query.
        /// </summary>
        public List<MJ_VW_VALIDACION_TITULOS> listaValidacionTitulosPorIdValidador(int idValidador)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaValidacionTitulosPorIdValidador(idValidador);
        }

        public List<MJ_VW_VALIDACION_TITULOS> listaNoValidacionTitulosPorIdValidador(int idValidador)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaNoValidacionTitulosPorIdValidador(idValidador);
        }

        public List<MJ_Master_Titilos> listaPorTitulosUVA()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorTitulosUVA();
        }

        public List<MJ_Master_Titilos> listaPorIdValidadorYaValidados(int idValidador)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorIdValidadorYaValidados(idValidador);
        }
        public List<MJ_Master_Titilos> listaTitulosYaAsignados()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaTitulosYaAsignados();
        }

        public List<MJ_Master_Titilos> listaTitulosSinValidador()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaTitulosSinValidador();
        }
        
        /// <summary>
        /// Estatus is passed without a range check. Which values are meaningful is not defined in
        /// this class.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorEstatus(int Estatus)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorEstatus(Estatus);
        }

        /// <summary>
        /// Returns a list, not a bool. The verification result is whatever rows the DAO gives for
        /// this idTitulo and estatus pair.
        /// </summary>
        public List<MJ_Master_Titilos> VerificarValidacionesAnexosPorTitulo(int idTitulo, int estatus)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.VerificarValidacionesAnexosPorTitulo(idTitulo, estatus);
        }

        public List<MJ_Master_Titilos> listaHistoricosTitulos()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaHistoricosTitulos();
        }
        
        public List<MJ_Master_Titilos> listaHistoricoTitulosPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaHistoricoTitulosPorIdPrestadora(idPrestadora);
        }     

        /// <summary>
        /// This lookup, like the string lookups by determinante and Titulo below, forwards the text
        /// untouched, with no trimming or null check here.
        /// </summary>
        public MJ_Master_Titilos obtenerPorTituloValidacion(string TituloValidacion )
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.obtenerPorTituloValidacion(TituloValidacion);
        }

        public MJ_Master_Titilos obtenerPorDeterminante(string determinante)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.obtenerPorDeterminante(determinante);
        }

        public MJ_Master_Titilos obtenerPorTitulo(string Titulo)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.obtenerPorTitulo(Titulo);
        }

        /// <summary>
        /// listaPorIdTitulo(int, int) further down shares this name, so passing two int arguments
        /// selects that version instead of this one.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int IdTitulo)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorIdTitulo(IdTitulo);
        }

        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorIdPrestadora(idPrestadora);
        }

        public List<MJ_Master_Titilos> listaPorIdValidador (int idValidador)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorIdValidador(idValidador);
        }

        /// <summary>
        /// filaInicio and filaFin go to the DAO in that order. Nothing here checks that filaInicio
        /// is not greater than filaFin.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.listaPorIdTitulo(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns a single object, whereas listaPorIdTitulo returns a list for the same key.
        /// </summary>
        public MJ_Master_Titilos obtenerPorIdTitulo(int IdTitulo)
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.obtenerPorIdTitulo(IdTitulo);
        }
        /// <summary>
        /// Takes no arguments and returns the DAO's int directly. Each call creates a DAO and
        /// queries again, so the value is never cached here.
        /// </summary>
        public int ObtenerMaximoMasterTitulos()
        {
            DAO.DAOJ.DAOJ_Master_Titulos daoJ_Master_Titulos = new DAO.DAOJ.DAOJ_Master_Titulos();
            return daoJ_Master_Titulos.ObtenerMaximoMasterTitulos();
        }
    }
}
