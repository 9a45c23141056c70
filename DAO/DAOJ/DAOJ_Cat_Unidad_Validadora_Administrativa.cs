/*
 * Reads and changes rows of cat_unidad_validadora_administrativa through AccesoDatos. Rows are
 * found by id or by the exact nombreunidadvalidadora text, and lists are sorted by id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Unidad_Validadora_Administrativa
    {
        const string Select = "SELECT * FROM cat_unidad_validadora_administrativa";

        public void actualizar(MJ_Cat_Unidad_Validadora_Administrativa modelo) { AccesoDatos.Actualizar("cat_unidad_validadora_administrativa", modelo, "Id"); }

        public void agregar(MJ_Cat_Unidad_Validadora_Administrativa modelo) { AccesoDatos.Agregar("cat_unidad_validadora_administrativa", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_unidad_validadora_administrativa WHERE id = @p0", id); }

        /// <summary>
        /// Returns every row, sorted by id.
        /// </summary>
        public List<MJ_Cat_Unidad_Validadora_Administrativa> lista() { return AccesoDatos.Lista<MJ_Cat_Unidad_Validadora_Administrativa>(Select + " ORDER BY id"); }

        public List<MJ_Cat_Unidad_Validadora_Administrativa> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_Unidad_Validadora_Administrativa>(Select + " WHERE id = @p0", id); }

        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_Unidad_Validadora_Administrativa>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Compares nombreunidadvalidadora exactly, including case and spaces. If several rows
        /// share the name, they come in id order.
        /// </summary>
        public MJ_Cat_Unidad_Validadora_Administrativa obtenerPorNombreUnidadValidadora(string nombreUnidadValidadora) { return AccesoDatos.Obtener<MJ_Cat_Unidad_Validadora_Administrativa>(Select + " WHERE nombreunidadvalidadora = @p0 ORDER BY id", nombreUnidadValidadora); }
    }
}
