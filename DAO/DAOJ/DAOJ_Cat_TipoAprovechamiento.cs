/*
 * Reads and changes rows of cat_tipoaprovechamiento through AccesoDatos. Rows are found by id, by
 * the tipoaprovechamiento text, or by whether fechafin is set. Two update paths exist: actualizar
 * passes only the key name Id, while actualizarFechaFin also passes FechaFin.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_TipoAprovechamiento
    {
        const string Select = "SELECT * FROM cat_tipoaprovechamiento";

        public void actualizar(MJ_Cat_TipoAprovechamiento modelo) { AccesoDatos.Actualizar("cat_tipoaprovechamiento", modelo, "Id"); }

        public void agregar(MJ_Cat_TipoAprovechamiento modelo) { AccesoDatos.Agregar("cat_tipoaprovechamiento", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_tipoaprovechamiento WHERE id = @p0", id); }

        public List<MJ_Cat_TipoAprovechamiento> lista() { return AccesoDatos.Lista<MJ_Cat_TipoAprovechamiento>(Select + " ORDER BY id"); }

        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_TipoAprovechamiento>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// ORDER BY id keeps the row order fixed, so the window from filaInicio to filaFin returns
        /// the same types on repeated calls.
        /// </summary>
        public List<MJ_Cat_TipoAprovechamiento> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_TipoAprovechamiento>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_TipoAprovechamiento obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_TipoAprovechamiento>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Passes FechaFin after the key name Id, unlike actualizar, which passes the key name
        /// alone.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoAprovechamiento modelo) { AccesoDatos.Actualizar("cat_tipoaprovechamiento", modelo, "Id", "FechaFin"); }

        /// <summary>
        /// Returns only the rows where fechafin IS NOT NULL, in id order. If no row has a fechafin,
        /// the result is an empty list.
        /// </summary>
        public List<MJ_Cat_TipoAprovechamiento> listaFechaFinNoNula() { return AccesoDatos.Lista<MJ_Cat_TipoAprovechamiento>(Select + " WHERE fechafin IS NOT NULL ORDER BY id"); }

        /// <summary>
        /// The tipo text is compared with tipoaprovechamiento exactly. Several matching rows come
        /// in id order.
        /// </summary>
        public MJ_Cat_TipoAprovechamiento obtenerPorTipoAprovechamiento(string tipo) { return AccesoDatos.Obtener<MJ_Cat_TipoAprovechamiento>(Select + " WHERE tipoaprovechamiento = @p0 ORDER BY id", tipo); }
    }
}
