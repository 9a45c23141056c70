/*
 * Data access for titles in master_titulos, across provider assignment, validator assignment,
 * supervisor and UVA validation, rejection and substitution. Each partial update passes the
 * IdTitulo key plus the name of the one column it concerns to AccesoDatos.Actualizar. Reads either
 * filter master_titulos through the Select prefix or read vw_validacion_titulos through Vista,
 * whose envalidacion flag marks titles awaiting the UVA. Values bind to @p0 and @p1 in argument
 * order, most lists are ordered by idtitulo, some queries use PostgreSQL forms such as DISTINCT
 * ON, and the class holds no state.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Titulos
    {
        const string Select = "SELECT * FROM master_titulos";
        /// <summary>
        /// The validation view carries the envalidacion flag, which the WHERE clauses below test
        /// directly as a boolean.
        /// </summary>
        const string Vista = "SELECT * FROM vw_validacion_titulos";

        /// <summary>
        /// Writes the whole model keyed by IdTitulo; the actualizar variants below each pass one
        /// more column name.
        /// </summary>
        public void actualizar(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo"); }

        /// <summary>
        /// Passes Estatus after the key, and the listaPorEstatus and alta (Estatus 1) queries
        /// depend on this column.
        /// </summary>
        public void actualizarEstatus(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "Estatus"); }

        public void actualizarSustitucion(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "Sustitucion"); }

        /// <summary>
        /// Names FechaValidacionSupervisor; VerificarValidacionesAnexosPorTitulo tests the column
        /// of the same name on annexes for null.
        /// </summary>
        public void actualizarValidacionSupervisor(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "FechaValidacionSupervisor"); }

        /// <summary>
        /// Once FechaValidacionUVA is set, a title leaves listaNoValidacionTitulosPorIdValidador
        /// (which needs it null) and enters listaPorIdValidadorYaValidados.
        /// </summary>
        public void actualizarValidacionUVA(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "FechaValidacionUVA"); }

        public void actualizarRechazoUVA(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "FechaRechazoUVA"); }

        /// <summary>
        /// Setting IdValidador moves a title from listaTitulosSinValidador to
        /// listaTitulosYaAsignados and into that validator's lists.
        /// </summary>
        public void actualizarAsignacionValidadorTitulos(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "IdValidador"); }

        /// <summary>
        /// Once IdPrestadora is set, the title drops out of listaIdPrestadoraNulo.
        /// </summary>
        public void actualizarIdPrestadora(MJ_Master_Titilos modelo) { AccesoDatos.Actualizar("master_titulos", modelo, "IdTitulo", "IdPrestadora"); }

        public void agregar(MJ_Master_Titilos modelo) { AccesoDatos.Agregar("master_titulos", modelo); }

        /// <summary>
        /// Deletes only the master_titulos row; rows in master_anexos with the same idtitulo are
        /// not touched here.
        /// </summary>
        public void eliminarPorIdTitulo(int idTitulo) { AccesoDatos.Ejecutar("DELETE FROM master_titulos WHERE idtitulo = @p0", idTitulo); }

        public List<MJ_Master_Titilos> lista() { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " ORDER BY idtitulo"); }

        /// <summary>
        /// Titles that no provider holds yet, the ones actualizarIdPrestadora can assign.
        /// </summary>
        public List<MJ_Master_Titilos> listaIdPrestadoraNulo() { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idprestadora IS NULL ORDER BY idtitulo"); }

        /// <summary>Each RFC once, with the concesionario of its first title.</summary>
        public List<MJ_Master_Titilos> listaRFC() { return AccesoDatos.Lista<MJ_Master_Titilos>("SELECT DISTINCT ON (rfc) rfc, concesionario FROM master_titulos WHERE rfc IS NOT NULL ORDER BY rfc, idtitulo"); }

        /// <summary>Titles that can take water-use points: those in alta (Estatus 1) of the provider; a null idTitulo means any title.</summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadoraYIdTitulo(int idPrestadora, int? idTitulo) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idprestadora = @p0 AND idtitulo = COALESCE(@p1, idtitulo) AND estatus = 1 ORDER BY idtitulo", idPrestadora, idTitulo); }

        /// <summary>Titles that can take water-use points: those in alta (Estatus 1) of the provider.</summary>
        public List<MJ_Master_Titilos> listaTitulosparaAprovechamientosPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idprestadora = @p0 AND estatus = 1 ORDER BY idtitulo", idPrestadora); }

        /// <summary>The validator's titles awaiting the UVA (validated by the supervisor).</summary>
        public List<MJ_VW_VALIDACION_TITULOS> listaValidacionTitulosPorIdValidador(int idValidador) { return AccesoDatos.Lista<MJ_VW_VALIDACION_TITULOS>(Vista + " WHERE idvalidador = @p0 AND envalidacion ORDER BY idtitulo", idValidador); }

        /// <summary>The validator's titles not yet in validation: not validated by the supervisor, or rejected by the UVA since.</summary>
        public List<MJ_VW_VALIDACION_TITULOS> listaNoValidacionTitulosPorIdValidador(int idValidador) { return AccesoDatos.Lista<MJ_VW_VALIDACION_TITULOS>(Vista + " WHERE idvalidador = @p0 AND NOT envalidacion AND fechavalidacionuva IS NULL ORDER BY idtitulo", idValidador); }

        /// <summary>
        /// Returns every validator's titles in the view whose envalidacion is true, mapped to
        /// MJ_Master_Titilos and not to the view model.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorTitulosUVA() { return AccesoDatos.Lista<MJ_Master_Titilos>(Vista + " WHERE envalidacion ORDER BY idtitulo"); }

        /// <summary>
        /// Reads the base table, so a title counts as validated once fechavalidacionuva is set,
        /// whatever the view's envalidacion says.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdValidadorYaValidados(int idValidador) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idvalidador = @p0 AND fechavalidacionuva IS NOT NULL ORDER BY idtitulo", idValidador); }

        /// <summary>Titles with a validator assigned.</summary>
        public List<MJ_Master_Titilos> listaTitulosYaAsignados() { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idvalidador IS NOT NULL ORDER BY idtitulo"); }

        public List<MJ_Master_Titilos> listaTitulosSinValidador() { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idvalidador IS NULL ORDER BY idtitulo"); }

        /// <summary>
        /// Status is numeric; the alta queries above use 1.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorEstatus(int estatus) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE estatus = @p0 ORDER BY idtitulo", estatus); }

        /// <summary>The title, when every annex of it in that status has been validated by the supervisor.</summary>
        public List<MJ_Master_Titilos> VerificarValidacionesAnexosPorTitulo(int idTitulo, int estatus) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " t WHERE idtitulo = @p0 AND NOT EXISTS (SELECT 1 FROM master_anexos a WHERE a.idtitulo = t.idtitulo AND a.estatus = @p1 AND a.fechavalidacionsupervisor IS NULL)", idTitulo, estatus); }

        /// <summary>Historic: substituted by another title (Sustitucion not null).</summary>
        public List<MJ_Master_Titilos> listaHistoricosTitulos() { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE sustitucion IS NOT NULL ORDER BY idtitulo"); }

        /// <summary>Historic: substituted by another title (Sustitucion not null).</summary>
        public List<MJ_Master_Titilos> listaHistoricoTitulosPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE sustitucion IS NOT NULL AND idprestadora = @p0 ORDER BY idtitulo", idPrestadora); }

        /// <summary>
        /// Text lookup; if several titles share the value, the lowest idtitulo comes first.
        /// </summary>
        public MJ_Master_Titilos obtenerPorTituloValidacion(string tituloValidacion) { return AccesoDatos.Obtener<MJ_Master_Titilos>(Select + " WHERE titulovalidacion = @p0 ORDER BY idtitulo", tituloValidacion); }

        /// <summary>
        /// As with the other text lookups, ORDER BY idtitulo makes the lowest id the first of any
        /// duplicates.
        /// </summary>
        public MJ_Master_Titilos obtenerPorDeterminante(string determinante) { return AccesoDatos.Obtener<MJ_Master_Titilos>(Select + " WHERE determinante = @p0 ORDER BY idtitulo", determinante); }

        public MJ_Master_Titilos obtenerPorTitulo(string titulo) { return AccesoDatos.Obtener<MJ_Master_Titilos>(Select + " WHERE titulo = @p0 ORDER BY idtitulo", titulo); }

        /// <summary>
        /// Returns the title with that key as a list, which is empty when no title has it.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int idTitulo) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idtitulo = @p0", idTitulo); }

        public List<MJ_Master_Titilos> listaPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idprestadora = @p0 ORDER BY idtitulo", idPrestadora); }

        public List<MJ_Master_Titilos> listaPorIdValidador(int idValidador) { return AccesoDatos.Lista<MJ_Master_Titilos>(Select + " WHERE idvalidador = @p0 ORDER BY idtitulo", idValidador); }

        /// <summary>
        /// Paged read over all titles in idtitulo order; filaInicio and filaFin bound the rows and
        /// are not title ids.
        /// </summary>
        public List<MJ_Master_Titilos> listaPorIdTitulo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Titilos>(Select + " ORDER BY idtitulo", filaInicio, filaFin); }

        public MJ_Master_Titilos obtenerPorIdTitulo(int idTitulo) { return AccesoDatos.Obtener<MJ_Master_Titilos>(Select + " WHERE idtitulo = @p0", idTitulo); }

        /// <summary>
        /// COALESCE yields 0 for an empty table: with titles 3 and 7 the result is 7, with none it
        /// is 0. The scalar is unboxed with a direct (int) cast, unlike the Convert.ToInt32 used in
        /// the other classes.
        /// </summary>
        public int ObtenerMaximoMasterTitulos() { return (int)AccesoDatos.Escalar("SELECT COALESCE(MAX(idtitulo), 0) FROM master_titulos"); }
    }
}
