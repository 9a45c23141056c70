/*
 * Reads and writes v_intrusionestituloprestadora through AccesoDatos. agregar and actualizar hand
 * over whole models, with actualizar passing Id as its third argument, and eliminarPorid runs a
 * DELETE on id. Reads sort by id. Date filters cast fecha and both arguments to date, and BETWEEN
 * includes both end days. The optional provider filter casts @p0 to integer before the IS NULL
 * test, so a null argument makes the OR true for every row.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_v_IntrusionesTituloPrestadora
    {
        const string Select = "SELECT * FROM v_intrusionestituloprestadora";

        public void agregar(MJV_V_IntrusionesTituloPrestadora modelo) { AccesoDatos.Agregar("v_intrusionestituloprestadora", modelo); }

        public void actualizar(MJV_V_IntrusionesTituloPrestadora modelo) { AccesoDatos.Actualizar("v_intrusionestituloprestadora", modelo, "Id"); }

        public List<MJV_V_IntrusionesTituloPrestadora> lista() { return AccesoDatos.Lista<MJV_V_IntrusionesTituloPrestadora>(Select + " ORDER BY id"); }

        /// <summary>
        /// There is no ORDER BY, so if several rows share the id, the database decides their order.
        /// </summary>
        public MJV_V_IntrusionesTituloPrestadora obtenerPorid(int id) { return AccesoDatos.Obtener<MJV_V_IntrusionesTituloPrestadora>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Removes every row with that id. An id that matches nothing deletes no rows.
        /// </summary>
        public void eliminarPorid(int id) { AccesoDatos.Ejecutar("DELETE FROM v_intrusionestituloprestadora WHERE id = @p0", id); }

        /// <summary>
        /// Same filter as obtenerPorid, returned as a list.
        /// </summary>
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorid(int id) { return AccesoDatos.Lista<MJV_V_IntrusionesTituloPrestadora>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Takes no id. It returns the filaInicio to filaFin window of the whole view in id order.
        /// </summary>
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorid(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJV_V_IntrusionesTituloPrestadora>(Select + " ORDER BY id", filaInicio, filaFin); }

        /// <summary>A null idPrestadora lists every provider.</summary>
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorPrestadoraEntreFechas(int? idPrestadora, DateTime fechaInicio, DateTime fechaFin) { return AccesoDatos.Lista<MJV_V_IntrusionesTituloPrestadora>(Select + " WHERE (CAST(@p0 AS integer) IS NULL OR idprestadora = @p0) AND CAST(fecha AS date) BETWEEN CAST(@p1 AS date) AND CAST(@p2 AS date) ORDER BY id", idPrestadora, fechaInicio, fechaFin); }

        /// <summary>
        /// The title must match, and the day range is inclusive. A fechaInicio later than fechaFin
        /// returns an empty list.
        /// </summary>
        public List<MJV_V_IntrusionesTituloPrestadora> listaPorTituloEntreFechas(int idTitulo, DateTime fechaInicio, DateTime fechaFin) { return AccesoDatos.Lista<MJV_V_IntrusionesTituloPrestadora>(Select + " WHERE idtitulo = @p0 AND CAST(fecha AS date) BETWEEN CAST(@p1 AS date) AND CAST(@p2 AS date) ORDER BY id", idTitulo, fechaInicio, fechaFin); }
    }
}
