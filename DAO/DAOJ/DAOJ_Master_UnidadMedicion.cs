/*
 * Data access for measuring units in master_unidadmedicion and the provider view
 * vw_master_unidad_medicion_prestadora. Table methods follow the same Select and AccesoDatos
 * pattern as the other DAO classes. The view methods start from Vista, which already binds
 * idPrestadora to @p0 and ends in a WHERE clause, so each one appends its filters with AND.
 * Filters on estatus 1 and on whether idaprovechamiento is null split a provider's units into
 * those free for a water-use point and those that already hold one; units link to meters through
 * idmedidor.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_UnidadMedicion
    {
        const string Select = "SELECT * FROM master_unidadmedicion";
        // Provider view; "active" is estatus 1 as in the contract.
        const string Vista = "SELECT * FROM vw_master_unidad_medicion_prestadora WHERE idprestadora = @p0";

        /// <summary>
        /// IdUM alone is the key; the three variants below each add one column name.
        /// </summary>
        public void actualizar(MJ_Master_UnidadMedicion modelo) { AccesoDatos.Actualizar("master_unidadmedicion", modelo, "IdUM"); }

        public void actualizarSustitucion(MJ_Master_UnidadMedicion modelo) { AccesoDatos.Actualizar("master_unidadmedicion", modelo, "IdUM", "Sustitucion"); }

        /// <summary>
        /// Names Id_Logs as the column of interest, after the IdUM key.
        /// </summary>
        public void actualizarIdLogs(MJ_Master_UnidadMedicion modelo) { AccesoDatos.Actualizar("master_unidadmedicion", modelo, "IdUM", "Id_Logs"); }

        public void actualizarIdPrestadora(MJ_Master_UnidadMedicion modelo) { AccesoDatos.Actualizar("master_unidadmedicion", modelo, "IdUM", "IdPrestadora"); }

        public void agregar(MJ_Master_UnidadMedicion modelo) { AccesoDatos.Agregar("master_unidadmedicion", modelo); }

        /// <summary>
        /// Removes the unit row only; its dated rows are deleted separately by
        /// DAOJ_Master_UnidadMedicionHistoricos.eliminarPorIdUM.
        /// </summary>
        public void eliminarPorIdUM(int IdUM) { AccesoDatos.Ejecutar("DELETE FROM master_unidadmedicion WHERE idum = @p0", IdUM); }

        public List<MJ_Master_UnidadMedicion> lista() { return AccesoDatos.Lista<MJ_Master_UnidadMedicion>(Select + " ORDER BY idum"); }

        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int IdUM) { return AccesoDatos.Lista<MJ_Master_UnidadMedicion>(Select + " WHERE idum = @p0", IdUM); }

        /// <summary>
        /// Paged read over all units in idum order; the bounds select rows and take no unit id.
        /// </summary>
        public List<MJ_Master_UnidadMedicion> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_UnidadMedicion>(Select + " ORDER BY idum", filaInicio, filaFin); }

        /// <summary>
        /// Greatest idum, or 0 when there are no units: with units 4 and 12 it returns 12.
        /// Convert.ToInt32 turns the scalar into an int.
        /// </summary>
        public int ObtenerMaximoUnidaddeMedicion() { return Convert.ToInt32(AccesoDatos.Escalar("SELECT COALESCE(MAX(idum), 0) FROM master_unidadmedicion")); }

        /// <summary>The unit has one key, idum: the same greatest key as ObtenerMaximoUnidaddeMedicion.</summary>
        public int ObtenerMaximoID_UM() { return ObtenerMaximoUnidaddeMedicion(); }

        /// <summary>Active units of the provider that already have a water-use point (whose point can be edited).</summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionEditarParaAprovechamientosPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>(Vista + " AND estatus = 1 AND idaprovechamiento IS NOT NULL ORDER BY idum", idPrestadora); }

        /// <summary>The provider's active units, as listaVW_MasterUnidaddeMedicionPorIdPrestadora: the name adds no other filter.</summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaCargaGridVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora) { return listaVW_MasterUnidaddeMedicionPorIdPrestadora(idPrestadora); }

        /// <summary>Active units of the provider with no water-use point yet (free to take one).</summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> CargarMasterUnidaddeMedicionParaAprovechamientosPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>(Vista + " AND estatus = 1 AND idaprovechamiento IS NULL ORDER BY idum", idPrestadora); }

        /// <summary>"Todas": the provider's units of every status.</summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaTodasMasterUnidaddeMedicionPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>(Vista + " ORDER BY idum", idPrestadora); }

        /// <summary>The provider's active units (estatus 1), against the every-status listaTodas.</summary>
        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicionPorIdPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>(Vista + " AND estatus = 1 ORDER BY idum", idPrestadora); }

        public List<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA> listaVW_MasterUnidaddeMedicion() { return AccesoDatos.Lista<MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA>("SELECT * FROM vw_master_unidad_medicion_prestadora ORDER BY idum"); }

        public MJ_Master_UnidadMedicion obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJ_Master_UnidadMedicion>(Select + " WHERE idum = @p0", IdUM); }

        /// <summary>
        /// A meter can be linked to several units, and ORDER BY idum makes the lowest-numbered unit
        /// come first.
        /// </summary>
        public MJ_Master_UnidadMedicion obtenerPorIdMedidor(int IdMedidor) { return AccesoDatos.Obtener<MJ_Master_UnidadMedicion>(Select + " WHERE idmedidor = @p0 ORDER BY idum", IdMedidor); }
    }
}
