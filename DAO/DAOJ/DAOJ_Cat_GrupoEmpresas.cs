/*
 * Reads and changes rows of cat_grupoempresas through AccesoDatos. Rows are found by id, by the
 * grupo text, or by whether fechafin is set. actualizarFechaFin differs from actualizar by passing
 * FechaFin after the key name Id.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_GrupoEmpresas
    {
        const string Select = "SELECT * FROM cat_grupoempresas";

        public void actualizar(MJ_Cat_GrupoEmpresa modelo) { AccesoDatos.Actualizar("cat_grupoempresas", modelo, "Id"); }

        /// <summary>
        /// Besides the key name Id, this passes FechaFin, whereas actualizar passes only Id.
        /// </summary>
        public void actualizarFechaFin(MJ_Cat_GrupoEmpresa modelo) { AccesoDatos.Actualizar("cat_grupoempresas", modelo, "Id", "FechaFin"); }

        public void agregar(MJ_Cat_GrupoEmpresa modelo) { AccesoDatos.Agregar("cat_grupoempresas", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_grupoempresas WHERE id = @p0", id); }

        public List<MJ_Cat_GrupoEmpresa> lista() { return AccesoDatos.Lista<MJ_Cat_GrupoEmpresa>(Select + " ORDER BY id"); }

        /// <summary>
        /// Keeps only the rows where fechafin IS NOT NULL, sorted by id. If no row has a fechafin,
        /// the list is empty.
        /// </summary>
        public List<MJ_Cat_GrupoEmpresa> listaFechaFinNoNula() { return AccesoDatos.Lista<MJ_Cat_GrupoEmpresa>(Select + " WHERE fechafin IS NOT NULL ORDER BY id"); }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_GrupoEmpresa>(Select + " WHERE id = @p0", id); }

        public List<MJ_Cat_GrupoEmpresa> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_GrupoEmpresa>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_GrupoEmpresa obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_GrupoEmpresa>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Matches the column grupo exactly. When several rows carry that grupo, they come in id
        /// order.
        /// </summary>
        public MJ_Cat_GrupoEmpresa obtenerPorEmpresas(string grupo) { return AccesoDatos.Obtener<MJ_Cat_GrupoEmpresa>(Select + " WHERE grupo = @p0 ORDER BY id", grupo); }
    }
}
