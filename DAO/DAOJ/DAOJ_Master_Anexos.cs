/*
 * Holds the queries for annexes. Writes and most reads go to the master_anexos table, while the
 * validation lists read the vw_validacion_anexos view through the Vista text. Every method turns
 * its arguments into @p0, @p1 and so on and delegates to the static AccesoDatos helper, so the
 * class keeps no state and its calls need no order. The many actualizar variants differ only in
 * the column names they pass after IdAnexo.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Anexos
    {
        const string Select = "SELECT * FROM master_anexos";
        /// <summary>
        /// Base query on the vw_validacion_anexos view, used by the lists that filter on its
        /// envalidacion flag.
        /// </summary>
        const string Vista = "SELECT * FROM vw_validacion_anexos";

        public void actualizar(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo"); }

        public void actualizarEstatus(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "Estatus"); }

        public void agregar(MJ_Master_Anexos modelo) { AccesoDatos.Agregar("master_anexos", modelo); }

        public void actualizarSustitucion(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "Sustitucion"); }

        public void actualizarValidacionAnexosSupervisor(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "FechaValidacionSupervisor"); }

        public void actualizarValidacionUVA(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "FechaValidacionUVA"); }

        public void actualizarAsignacionValidadorAnexos(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "IdValidador"); }

        public void actualizarIdPrestadora(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "IdPrestadora"); }

        /// <summary>
        /// Names two columns after IdAnexo, IdPrestadora and Det_Anexo, where the other partial
        /// updates name one.
        /// </summary>
        public void actualizarIdPrestadoraDetAnexo(MJ_Master_Anexos modelo) { AccesoDatos.Actualizar("master_anexos", modelo, "IdAnexo", "IdPrestadora", "Det_Anexo"); }

        public void eliminarPorIdAnexo(int idAnexo) { AccesoDatos.Ejecutar("DELETE FROM master_anexos WHERE idanexo = @p0", idAnexo); }

        public List<MJ_Master_Anexos> lista() { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " ORDER BY idanexo"); }

        /// <summary>Baja is Estatus 0 (1 is alta).</summary>
        public List<MJ_Master_Anexos> listaPorIdTituloAnexosenEstatusBaja(int idTitulo) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idtitulo = @p0 AND estatus = 0 ORDER BY idanexo", idTitulo); }

        /// <summary>The validator's annexes awaiting the UVA (validated by the supervisor).</summary>
        public List<MJ_VW_VALIDACION_ANEXOS> listaValidacionAnexosPorIdValidador(int idValidador) { return AccesoDatos.Lista<MJ_VW_VALIDACION_ANEXOS>(Vista + " WHERE idvalidador = @p0 AND envalidacion ORDER BY idanexo", idValidador); }

        public List<MJ_Master_Anexos> listaPorAnexosUVA() { return AccesoDatos.Lista<MJ_Master_Anexos>(Vista + " WHERE envalidacion ORDER BY idanexo"); }

        /// <summary>
        /// estatus is matched as given, whereas listaPorIdTituloAnexosenEstatusBaja fixes it at 0
        /// for one title.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorEstatus(int estatus) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE estatus = @p0 ORDER BY idanexo", estatus); }

        /// <summary>Historic: substituted by another annex (Sustitucion not null).</summary>
        public List<MJ_Master_Anexos> listaHistoricosAnexos() { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE sustitucion IS NOT NULL ORDER BY idanexo"); }

        /// <summary>
        /// Already validated means fechavalidacionuva is set, so an annex with a null date stays
        /// out of this list.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdValidadorYaValidados(int idValidador) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idvalidador = @p0 AND fechavalidacionuva IS NOT NULL ORDER BY idanexo", idValidador); }

        /// <summary>Historic: substituted by another annex (Sustitucion not null).</summary>
        public List<MJ_Master_Anexos> listaHistoricosAnexosPorPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE sustitucion IS NOT NULL AND idprestadora = @p0 ORDER BY idanexo", idPrestadora); }

        public List<MJ_Master_Anexos> listaPorIdAnexo(int idAnexo) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idanexo = @p0", idAnexo); }

        public List<MJ_Master_Anexos> listaPorIdTitulo(int idTitulo) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idtitulo = @p0 ORDER BY idanexo", idTitulo); }

        public List<MJ_Master_Anexos> listaporIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idprestadora = @p0 ORDER BY idanexo", idPrestadora); }

        /// <summary>
        /// Lists the title's annexes that are not yet assigned to any provider, where idprestadora
        /// is null.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdTituloIdPrestadoraNula(int idTitulo) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idtitulo = @p0 AND idprestadora IS NULL ORDER BY idanexo", idTitulo); }

        public List<MJ_Master_Anexos> listaPorIdSupervisor(int idSupervisor) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idsupervisor = @p0 ORDER BY idanexo", idSupervisor); }

        public List<MJ_Master_Anexos> listaPorIdValidador(int idValidador) { return AccesoDatos.Lista<MJ_Master_Anexos>(Select + " WHERE idvalidador = @p0 ORDER BY idanexo", idValidador); }

        /// <summary>
        /// A row window over the whole table ordered by idanexo; unlike the one-int overload it
        /// filters on no id.
        /// </summary>
        public List<MJ_Master_Anexos> listaPorIdAnexo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Anexos>(Select + " ORDER BY idanexo", filaInicio, filaFin); }

        /// <summary>
        /// Single annex by key; listaPorIdAnexo with one int returns the same match wrapped in a
        /// list.
        /// </summary>
        public MJ_Master_Anexos obtenerPorIdAnexo(int idAnexo) { return AccesoDatos.Obtener<MJ_Master_Anexos>(Select + " WHERE idanexo = @p0", idAnexo); }

        /// <summary>
        /// Ordering by idanexo fixes the order when several annexes share the same det_anexo text.
        /// </summary>
        public MJ_Master_Anexos obtenerPorDetAnexo(string det_Anexo) { return AccesoDatos.Obtener<MJ_Master_Anexos>(Select + " WHERE det_anexo = @p0 ORDER BY idanexo", det_Anexo); }

        /// <summary>
        /// COALESCE turns the null MAX of an empty table into 0, so the result is 0 with no annexes
        /// and 12 for ids 3, 7 and 12.
        /// </summary>
        public int ObtenerMaximoIdAnexo() { return (int)AccesoDatos.Escalar("SELECT COALESCE(MAX(idanexo), 0) FROM master_anexos"); }
    }
}
