/*
 * Data access for master_medidores: each method sends one SQL statement with @p-numbered values
 * through AccesoDatos and maps the rows to MJ_Master_Medidores. Filters by status, provider and
 * serial share the Select prefix. The Unidad fragment splits meters by whether some measuring unit
 * references them. The listaPorIdOc and listaPorIddl pair delegate to a new
 * DAOJV_VW_DATOSGENERALES_ACTIVOS, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Medidores
    {
        const string Select = "SELECT * FROM master_medidores";
        /// <summary>
        /// Correlated test that is true when some master_unidadmedicion row's idmedidor equals the
        /// outer meter's id_medidor. It is appended after AND to keep meters that have a unit, or
        /// after AND NOT to keep meters that have none.
        /// </summary>
        const string Unidad = "EXISTS (SELECT 1 FROM master_unidadmedicion u WHERE u.idmedidor = id_medidor)";

        /// <summary>
        /// Makes a quoted SQL identifier: it lower-cases the name and doubles any inner double
        /// quote, so ID_Medidor becomes id_medidor in quotes, and a name containing a quote stays
        /// one identifier. Lower-casing matters because quoted names are matched case-sensitively.
        /// For example, campo ID_Medidor with tabla Master_Medidores yields MAX of the quoted
        /// id_medidor from the quoted master_medidores, and COALESCE gives 0 when the table is
        /// empty.
        /// </summary>
        static string Identificador(string nombre) { return "\"" + nombre.ToLowerInvariant().Replace("\"", "\"\"") + "\""; }

        public void actualizar(MJ_Master_Medidores modelo) { AccesoDatos.Actualizar("master_medidores", modelo, "ID_Medidor"); }

        public void actualizarEstatus(int ID_Medidor, int estatus) { AccesoDatos.Ejecutar("UPDATE master_medidores SET id_estatus = @p0 WHERE id_medidor = @p1", estatus, ID_Medidor); }

        /// <summary>
        /// Same key as actualizar, plus Sustituciones as a further argument that actualizar does
        /// not pass.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_Medidores modelo) { AccesoDatos.Actualizar("master_medidores", modelo, "ID_Medidor", "Sustituciones"); }

        public void agregar(MJ_Master_Medidores modelo) { AccesoDatos.Agregar("master_medidores", modelo); }

        /// <summary>The column and table that the caller names, quoted as (lower-case) identifiers.</summary>
        public Int32 obtieneMaximo_IDMedidor(string campo, string tabla) { return Convert.ToInt32(AccesoDatos.Escalar("SELECT COALESCE(MAX(" + Identificador(campo) + "), 0) FROM " + Identificador(tabla))); }

        public void eliminarPorID_Medidor(int ID_Medidor) { AccesoDatos.Ejecutar("DELETE FROM master_medidores WHERE id_medidor = @p0", ID_Medidor); }

        public List<MJ_Master_Medidores> lista() { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " ORDER BY id_medidor"); }

        public List<MJ_Master_Medidores> listaPorID_Medidor(int ID_Medidor) { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " WHERE id_medidor = @p0", ID_Medidor); }

        /// <summary>
        /// Paged read over all meters between filaInicio and filaFin, ordered by id_medidor; no
        /// meter id is taken.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorID_Medidor(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Medidores>(Select + " ORDER BY id_medidor", filaInicio, filaFin); }

        public MJ_Master_Medidores obtenerPorID_Medidor(int ID_Medidor) { return AccesoDatos.Obtener<MJ_Master_Medidores>(Select + " WHERE id_medidor = @p0", ID_Medidor); }

        /// <summary>
        /// When several meters share a serial, ORDER BY id_medidor puts the lowest id first.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_Medidor(string serie_medidor) { return AccesoDatos.Obtener<MJ_Master_Medidores>(Select + " WHERE serie_medidor = @p0 ORDER BY id_medidor", serie_medidor); }

        /// <summary>
        /// Same serial lookup, matching only meters whose id_estatus is 3.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_MedidorEstatus3(string serie_medidor) { return AccesoDatos.Obtener<MJ_Master_Medidores>(Select + " WHERE serie_medidor = @p0 AND id_estatus = 3 ORDER BY id_medidor", serie_medidor); }

        public List<MJ_Master_Medidores> listaPorID_Estatus(int ID_Estatus) { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " WHERE id_estatus = @p0 ORDER BY id_medidor", ID_Estatus); }

        /// <summary>Meters of the status that some measuring unit holds (master_unidadmedicion.idmedidor).</summary>
        public List<MJ_Master_Medidores> listaPorID_EstatusConUnidadMedicion(int ID_Estatus) { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " WHERE id_estatus = @p0 AND " + Unidad + " ORDER BY id_medidor", ID_Estatus); }

        /// <summary>
        /// For one provider and status, keeps the meters that no measuring unit references (NOT
        /// Unidad), the counterpart of listaPorID_EstatusConUnidadMedicion.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatusSinUnidadMedicion(int idPrestadora, int idestatus) { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " WHERE idprestadora = @p0 AND id_estatus = @p1 AND NOT " + Unidad + " ORDER BY id_medidor", idPrestadora, idestatus); }

        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus) { return AccesoDatos.Lista<MJ_Master_Medidores>(Select + " WHERE idprestadora = @p0 AND id_estatus = @p1 ORDER BY id_medidor", idPrestadora, idestatus); }

        /// <summary>
        /// Creates a new DAOJV_VW_DATOSGENERALES_ACTIVOS on each call and returns its list
        /// unchanged, so this method reads that class's source and not master_medidores.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc) { return new DAOJV_VW_DATOSGENERALES_ACTIVOS().listaPorIdOc(idOc); }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl) { return new DAOJV_VW_DATOSGENERALES_ACTIVOS().listaPorIddl(idDl); }
    }
}
