/*
 * Reads and writes the cat_validadores table. Each method builds its SQL from the shared Select
 * text and passes it to the static AccesoDatos helper, with its arguments bound as @p0 and on in
 * order, so the class keeps no state and its calls need no order.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Validadores
    {
        const string Select = "SELECT * FROM cat_validadores";

        public void actualizar(MJ_Cat_Validadores modelo) { AccesoDatos.Actualizar("cat_validadores", modelo, "Id"); }

        public void agregar(MJ_Cat_Validadores modelo) { AccesoDatos.Agregar("cat_validadores", modelo); }

        public void eliminarPorId(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_validadores WHERE id = @p0", id); }

        public List<MJ_Cat_Validadores> lista() { return AccesoDatos.Lista<MJ_Cat_Validadores>(Select + " ORDER BY id"); }

        public List<MJ_Cat_Validadores> listaPorId(int id) { return AccesoDatos.Lista<MJ_Cat_Validadores>(Select + " WHERE id = @p0", id); }

        /// <summary>
        /// Despite its name this overload takes no id: it returns the rows from filaInicio to
        /// filaFin of the whole table ordered by id, and the ordering keeps that window the same
        /// between calls.
        /// </summary>
        public List<MJ_Cat_Validadores> listaPorId(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Validadores>(Select + " ORDER BY id", filaInicio, filaFin); }

        public MJ_Cat_Validadores obtenerPorId(int id) { return AccesoDatos.Obtener<MJ_Cat_Validadores>(Select + " WHERE id = @p0", id); }

        /// <summary>Returns the whole record of that name.</summary>
        public MJ_Cat_Validadores obtenerIdPorNombre(string nombre) { return AccesoDatos.Obtener<MJ_Cat_Validadores>(Select + " WHERE nombre = @p0 ORDER BY id", nombre); }
    }
}
