/*
 * Reads and changes rows of cat_giroindustrial through AccesoDatos. Rows are found by id, by giro
 * text, or by whether fechafin holds a value. There are two update paths: actualizar passes only
 * the key name Id, while actualizarFechaFin also passes FechaFin.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_GiroIndustrial
    {
        const string Select = "SELECT * FROM cat_giroindustrial";

        public void actualizar(MJ_Cat_GiroIndustrial modelo) { AccesoDatos.Actualizar("cat_giroindustrial", modelo, "Id"); }

        /// <summary>
        /// Passes FechaFin after the key name Id, whereas actualizar passes the key name alone.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_GiroIndustrial modelo) { AccesoDatos.Actualizar("cat_giroindustrial", modelo, "Id", "FechaFin"); }

        public void agregar(MJ_Cat_GiroIndustrial modelo) { AccesoDatos.Agregar("cat_giroindustrial", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_giroindustrial WHERE id = @p0", id); }

        public List<MJ_Cat_GiroIndustrial> lista() { return AccesoDatos.Lista<MJ_Cat_GiroIndustrial>(Select + " ORDER BY id"); }

        /// <summary>
        /// Returns only the rows whose fechafin is not NULL, in id order. A table where no row has
        /// a fechafin gives an empty list.
        /// </summary>
        public List<MJ_Cat_GiroIndustrial> listaFechaFinNoNula() { return AccesoDatos.Lista<MJ_Cat_GiroIndustrial>(Select + " WHERE fechafin IS NOT NULL ORDER BY id"); }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_GiroIndustrial>(Select + " WHERE id = @p0", id); }

        public List<MJ_Cat_GiroIndustrial> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_GiroIndustrial>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_GiroIndustrial obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_GiroIndustrial>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Matches giro exactly, including case. If several rows share the same giro, ORDER BY id
        /// puts them in id order.
        /// </summary>
        public MJ_Cat_GiroIndustrial obtenerPorGiro(string giro) { return AccesoDatos.Obtener<MJ_Cat_GiroIndustrial>(Select + " WHERE giro = @p0 ORDER BY id", giro); }
    }
}
