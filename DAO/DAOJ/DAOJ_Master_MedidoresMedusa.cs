/*
 * Mirrors the meter data access of DAOJ_Master_Medidores for the master_medidoresmedusa table,
 * with the same SQL shapes, the same Unidad test against master_unidadmedicion and the same
 * @p-numbered values passed to AccesoDatos. It adds reads of the vw_master_medidores view, a list
 * of meters in status 1, and a serial check that reuses obtenerPorSerie_Medidor.
 * obtieneMaximo_IDMedidor and the listaPorIdOc pair hand off to other DAO classes, so their
 * results do not come from this table.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_MedidoresMedusa
    {
        const string Select = "SELECT * FROM master_medidoresmedusa";
        /// <summary>
        /// Same correlated test as in DAOJ_Master_Medidores; here the outer id_medidor belongs to
        /// the master_medidoresmedusa row.
        /// </summary>
        const string Unidad = "EXISTS (SELECT 1 FROM master_unidadmedicion u WHERE u.idmedidor = id_medidor)";

        public void actualizar(MJ_Master_MedidoresMedusa modelo) { AccesoDatos.Actualizar("master_medidoresmedusa", modelo, "ID_Medidor"); }

        public void actualizarEstatus(int ID_Medidor, int estatus) { AccesoDatos.Ejecutar("UPDATE master_medidoresmedusa SET id_estatus = @p0 WHERE id_medidor = @p1", estatus, ID_Medidor); }

        /// <summary>
        /// Passes the extra column name Sustituciones after the ID_Medidor key, as the Medidores
        /// class does.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_MedidoresMedusa modelo) { AccesoDatos.Actualizar("master_medidoresmedusa", modelo, "ID_Medidor", "Sustituciones"); }

        public void agregar(MJ_Master_MedidoresMedusa modelo) { AccesoDatos.Agregar("master_medidoresmedusa", modelo); }

        /// <summary>Reads the column and table that the caller names, as DAOJ_Master_Medidores does.</summary>
        public Int32 obtieneMaximo_IDMedidor(string campo, string tabla) { return new DAOJ_Master_Medidores().obtieneMaximo_IDMedidor(campo, tabla); }

        /// <summary>
        /// Deletes only the master_medidoresmedusa row; no history row or unit row is touched here.
        /// </summary>
        public void eliminarPorID_Medidor(int ID_Medidor) { AccesoDatos.Ejecutar("DELETE FROM master_medidoresmedusa WHERE id_medidor = @p0", ID_Medidor); }

        public List<MJ_Master_MedidoresMedusa> lista() { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " ORDER BY id_medidor"); }

        /// <summary>Active: id_estatus 1, as Estatus 1 is active for units and water-use points.</summary>
        public List<MJ_Master_MedidoresMedusa> listaActivos() { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE id_estatus = 1 ORDER BY id_medidor"); }

        public List<MJV_VW_Master_Medidores> listaVW_Master_Medidores(int ID_estatus) { return AccesoDatos.Lista<MJV_VW_Master_Medidores>("SELECT * FROM vw_master_medidores WHERE id_estatus = @p0 ORDER BY id_medidor", ID_estatus); }

        /// <summary>
        /// Same view read narrowed to one provider; the values bind in the order idPrestadora, then
        /// ID_estatus.
        /// </summary>
        public List<MJV_VW_Master_Medidores> listaVW_Master_MedidoresXIdPrestadora(int idPrestadora, int ID_estatus) { return AccesoDatos.Lista<MJV_VW_Master_Medidores>("SELECT * FROM vw_master_medidores WHERE idprestadora = @p0 AND id_estatus = @p1 ORDER BY id_medidor", idPrestadora, ID_estatus); }

        /// <summary>The meter with the model's serial, or null.</summary>
        public MJ_Master_MedidoresMedusa VerificarMedidorExistente(MJ_Master_MedidoresMedusa modelo) { return obtenerPorSerie_Medidor(modelo.Serie_Medidor); }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int ID_Medidor) { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE id_medidor = @p0", ID_Medidor); }

        /// <summary>
        /// Paged read over the whole table in id_medidor order; the bounds select rows and take no
        /// meter id.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorID_Medidor(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_MedidoresMedusa>(Select + " ORDER BY id_medidor", filaInicio, filaFin); }

        public MJ_Master_MedidoresMedusa obtenerPorID_Medidor(int ID_Medidor) { return AccesoDatos.Obtener<MJ_Master_MedidoresMedusa>(Select + " WHERE id_medidor = @p0", ID_Medidor); }

        /// <summary>
        /// VerificarMedidorExistente relies on this lookup; when serials repeat, the lowest
        /// id_medidor comes first.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_Medidor(string serie_medidor) { return AccesoDatos.Obtener<MJ_Master_MedidoresMedusa>(Select + " WHERE serie_medidor = @p0 ORDER BY id_medidor", serie_medidor); }

        /// <summary>
        /// Same as obtenerPorSerie_Medidor, but matches only meters whose id_estatus is 3.
        /// </summary>
        public MJ_Master_MedidoresMedusa obtenerPorSerie_MedidorEstatus3(string serie_medidor) { return AccesoDatos.Obtener<MJ_Master_MedidoresMedusa>(Select + " WHERE serie_medidor = @p0 AND id_estatus = 3 ORDER BY id_medidor", serie_medidor); }

        public List<MJ_Master_MedidoresMedusa> listaPorID_Estatus(int ID_Estatus) { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE id_estatus = @p0 ORDER BY id_medidor", ID_Estatus); }

        /// <summary>Meters of the status that some measuring unit holds (master_unidadmedicion.idmedidor).</summary>
        public List<MJ_Master_MedidoresMedusa> listaPorID_EstatusConUnidadMedicion(int ID_Estatus) { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE id_estatus = @p0 AND " + Unidad + " ORDER BY id_medidor", ID_Estatus); }

        /// <summary>
        /// For one provider and status, keeps the meters that no measuring unit references (NOT
        /// Unidad), the counterpart of listaPorID_EstatusConUnidadMedicion.
        /// </summary>
        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatusSinUnidadMediciones(int idPrestadora, int idestatus) { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE idprestadora = @p0 AND id_estatus = @p1 AND NOT " + Unidad + " ORDER BY id_medidor", idPrestadora, idestatus); }

        public List<MJ_Master_MedidoresMedusa> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus) { return AccesoDatos.Lista<MJ_Master_MedidoresMedusa>(Select + " WHERE idprestadora = @p0 AND id_estatus = @p1 ORDER BY id_medidor", idPrestadora, idestatus); }

        /// <summary>
        /// Delegates to a new DAOJV_VW_DATOSGENERALES_ACTIVOS, as the Medidores class does, so the
        /// result does not depend on master_medidoresmedusa.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc) { return new DAOJV_VW_DATOSGENERALES_ACTIVOS().listaPorIdOc(idOc); }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl) { return new DAOJV_VW_DATOSGENERALES_ACTIVOS().listaPorIddl(idDl); }
    }
}
