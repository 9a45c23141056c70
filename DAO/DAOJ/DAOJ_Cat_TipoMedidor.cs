/*
 * Reads and changes rows of cat_tipomedidor through AccesoDatos. Rows are looked up by id, or
 * selected by whether fechafin holds a value. actualizarFechaFin differs from actualizar by also
 * naming FechaFin after the key name Id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_TipoMedidor
    {
        const string Select = "SELECT * FROM cat_tipomedidor";

        public void actualizar(MJ_Cat_TipoMedidor modelo) { AccesoDatos.Actualizar("cat_tipomedidor", modelo, "Id"); }

        public void agregar(MJ_Cat_TipoMedidor modelo) { AccesoDatos.Agregar("cat_tipomedidor", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_tipomedidor WHERE id = @p0", id); }

        public List<MJ_Cat_TipoMedidor> lista() { return AccesoDatos.Lista<MJ_Cat_TipoMedidor>(Select + " ORDER BY id"); }

        public List<MJ_Cat_TipoMedidor> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_TipoMedidor>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// With ORDER BY id, the window from filaInicio to filaFin is cut from the same sequence of
        /// rows each time.
        /// </summary>
        public List<MJ_Cat_TipoMedidor> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_TipoMedidor>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_TipoMedidor obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_TipoMedidor>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Passes FechaFin along with the key name Id, whereas actualizar passes Id alone.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_TipoMedidor modelo) { AccesoDatos.Actualizar("cat_tipomedidor", modelo, "Id", "FechaFin"); }

        /// <summary>
        /// Keeps the rows whose fechafin IS NOT NULL, sorted by id. The list is empty when no meter
        /// type has a fechafin.
        /// </summary>
        public List<MJ_Cat_TipoMedidor> listaFechaFinNoNula() { return AccesoDatos.Lista<MJ_Cat_TipoMedidor>(Select + " WHERE fechafin IS NOT NULL ORDER BY id"); }
    }
}
