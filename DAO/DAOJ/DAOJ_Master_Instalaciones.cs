/*
 * Reads and writes master_instalaciones through the static AccesoDatos helper, binding arguments
 * as @p0 and on. Besides plain access by Id, its lists filter on the two validation flags,
 * validacionsupervisor and validacionuva, and on the supervisor or UVA an installation is assigned
 * to. Nothing is kept between calls.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Instalaciones
    {
        const string Select = "SELECT * FROM master_instalaciones";

        public void actualizar(MJ_MASTER_INSTALACIONES modelo) { AccesoDatos.Actualizar("master_instalaciones", modelo, "Id"); }

        /// <summary>
        /// Passes IdUVA after the Id key, where actualizar passes only Id.
        /// </summary>
        public void actualizaridUVA(MJ_MASTER_INSTALACIONES modelo) { AccesoDatos.Actualizar("master_instalaciones", modelo, "Id", "IdUVA"); }

        public void agregar(MJ_MASTER_INSTALACIONES modelo) { AccesoDatos.Agregar("master_instalaciones", modelo); }

        public void eliminarPorId(int Id) { AccesoDatos.Ejecutar("DELETE FROM master_instalaciones WHERE id = @p0", Id); }

        public List<MJ_MASTER_INSTALACIONES> lista() { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " ORDER BY id"); }

        /// <summary>
        /// Lists that UVA's rows whose validacionuva is false; a null flag stays null under NOT and
        /// is left out.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadaPorIdUVA(int idUVA) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE iduva = @p0 AND NOT validacionuva ORDER BY id", idUVA); }

        /// <summary>Not yet validated by the UVA they are assigned to (iduva set).</summary>
        public List<MJ_MASTER_INSTALACIONES> listaNoValidadaPorUVA() { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE iduva IS NOT NULL AND NOT validacionuva ORDER BY id"); }

        /// <summary>
        /// Same rule for the supervisor: validacionsupervisor must be false, and a null flag is
        /// left out.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadasPorSupervisor(int idSupervisor) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE idsupervisor = @p0 AND NOT validacionsupervisor ORDER BY id", idSupervisor); }

        /// <summary>The caller's status, with no supervisor assigned.</summary>
        public List<MJ_MASTER_INSTALACIONES> listaNosValidadasSinSupervisor(int estatus) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE estatus = @p0 AND idsupervisor IS NULL ORDER BY id", estatus); }

        /// <summary>The caller's status, not yet validated by both the supervisor and the UVA.</summary>
        public List<MJ_MASTER_INSTALACIONES> listaInstalacionesNoValidadas(int estatus) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE estatus = @p0 AND (validacionsupervisor AND validacionuva) IS NOT TRUE ORDER BY id", estatus); }

        /// <summary>
        /// Lists all installations of the provider, validated or not.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaporIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE idprestadora = @p0 ORDER BY id", idPrestadora); }

        /// <summary>
        /// Returns a list of the rows with that Id, empty when none match.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaPorId(int Id) { return AccesoDatos.Lista<MJ_MASTER_INSTALACIONES>(Select + " WHERE id = @p0", Id); }

        /// <summary>
        /// Row window from filaInicio to filaFin ordered by id, with no id filter.
        /// </summary>
        public List<MJ_MASTER_INSTALACIONES> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_MASTER_INSTALACIONES>(Select + " ORDER BY id", filaInicio, filaFin); }

        /// <summary>
        /// Single row by Id; the list form is listaPorId with one int.
        /// </summary>
        public MJ_MASTER_INSTALACIONES obtenerPorId(int Id) { return AccesoDatos.Obtener<MJ_MASTER_INSTALACIONES>(Select + " WHERE id = @p0", Id); }
    }
}
