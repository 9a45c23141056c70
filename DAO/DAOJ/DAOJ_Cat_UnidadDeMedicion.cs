/*
 * Reads and changes rows of cat_unidaddemedicion through AccesoDatos. Rows are keyed on id_um. It
 * also reads the largest id_um as a scalar, and it has a second update that passes the names
 * Sustituciones and FechaSustitucion.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_UnidadDeMedicion
    {
        const string Select = "SELECT * FROM cat_unidaddemedicion";

        public void actualizar(MJ_Cat_UnidadDeMedicion modelo) { AccesoDatos.Actualizar("cat_unidaddemedicion", modelo, "ID_UM"); }

        public void agregar(MJ_Cat_UnidadDeMedicion modelo) { AccesoDatos.Agregar("cat_unidaddemedicion", modelo); }

        public void eliminarPorID_UM(int id_UM) { AccesoDatos.Ejecutar("DELETE FROM cat_unidaddemedicion WHERE id_um = @p0", id_UM); }

        public List<MJ_Cat_UnidadDeMedicion> lista() { return AccesoDatos.Lista<MJ_Cat_UnidadDeMedicion>(Select + " ORDER BY id_um"); }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int id_UM) { return AccesoDatos.Lista<MJ_Cat_UnidadDeMedicion>(Select + " WHERE id_um = @p0", id_UM); }

        public List<MJ_Cat_UnidadDeMedicion> listaPorID_UM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_UnidadDeMedicion>(Select + " ORDER BY id_um", filaInicio, filaFin); }

        public MJ_Cat_UnidadDeMedicion obtenerPorID_UM(int id_UM) { return AccesoDatos.Obtener<MJ_Cat_UnidadDeMedicion>(Select + " WHERE id_um = @p0", id_UM); }

        /// <summary>
        /// Passes Sustituciones and FechaSustitucion after the key name ID_UM, whereas actualizar
        /// passes only ID_UM.
        /// </summary>
        public void actualizarSustituciones(MJ_Cat_UnidadDeMedicion modelo) { AccesoDatos.Actualizar("cat_unidaddemedicion", modelo, "ID_UM", "Sustituciones", "FechaSustitucion"); }

        /// <summary>
        /// MAX gives NULL on an empty table, and COALESCE turns that NULL into 0 before the (int)
        /// cast. With no rows the result is 0; with ids 3 and 9 it is 9.
        /// </summary>
        public int ObtenerMaximoCatUnidaddeMedicion() { return (int)AccesoDatos.Escalar("SELECT COALESCE(MAX(id_um), 0) FROM cat_unidaddemedicion"); }
    }
}
