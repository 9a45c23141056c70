/*
 * Reads and changes rows of cat_tipouso through AccesoDatos. Rows are found by id, by the uso
 * text, or by whether fechafin is set. actualizarFechaFin passes FechaFin in addition to the key
 * name Id that actualizar uses.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_TipoUso
    {
        const string Select = "SELECT * FROM cat_tipouso";

        public void actualizar(MJ_Cat_TipoUso modelo) { AccesoDatos.Actualizar("cat_tipouso", modelo, "Id"); }

        public void agregar(MJ_Cat_TipoUso modelo) { AccesoDatos.Agregar("cat_tipouso", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_tipouso WHERE id = @p0", id); }

        public List<MJ_Cat_TipoUso> lista() { return AccesoDatos.Lista<MJ_Cat_TipoUso>(Select + " ORDER BY id"); }

        public List<MJ_Cat_TipoUso> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_TipoUso>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// ORDER BY id fixes the row order, so the window from filaInicio to filaFin holds the same
        /// uses on each call.
        /// </summary>
        public List<MJ_Cat_TipoUso> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_TipoUso>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_TipoUso obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_TipoUso>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Names FechaFin after the key name Id, while actualizar names only Id.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoUso modelo) { AccesoDatos.Actualizar("cat_tipouso", modelo, "Id", "FechaFin"); }

        /// <summary>
        /// Returns the rows whose fechafin is not NULL, in id order, or an empty list if none has
        /// one.
        /// </summary>
        public List<MJ_Cat_TipoUso> listaFechaFinNoNula() { return AccesoDatos.Lista<MJ_Cat_TipoUso>(Select + " WHERE fechafin IS NOT NULL ORDER BY id"); }

        /// <summary>
        /// uso must equal the stored column uso exactly. Rows sharing that value come in id order.
        /// </summary>
        public MJ_Cat_TipoUso obtenerPorUso(string uso) { return AccesoDatos.Obtener<MJ_Cat_TipoUso>(Select + " WHERE uso = @p0 ORDER BY id", uso); }
    }
}
