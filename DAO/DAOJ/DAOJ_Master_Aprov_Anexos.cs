/*
 * Reads and writes master_aprov_anexos, keyed by IdAprovAnexo. Each method builds SQL on Select,
 * binds its arguments as @p0 and on, and calls the static AccesoDatos helper, so nothing is shared
 * between calls.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Aprov_Anexos
    {
        const string Select = "SELECT * FROM master_aprov_anexos";

        public void actualizar(MJ_Master_Aprov_Anexos modelo) { AccesoDatos.Actualizar("master_aprov_anexos", modelo, "IdAprovAnexo"); }

        /// <summary>
        /// Passes Sustitucion after the key, where actualizar passes only IdAprovAnexo.
        /// </summary>
        public void actualizarSustitucion(MJ_Master_Aprov_Anexos modelo) { AccesoDatos.Actualizar("master_aprov_anexos", modelo, "IdAprovAnexo", "Sustitucion"); }

        public void agregar(MJ_Master_Aprov_Anexos modelo) { AccesoDatos.Agregar("master_aprov_anexos", modelo); }

        public void eliminarPorIdAprovAnexo(int idAprovAnexo) { AccesoDatos.Ejecutar("DELETE FROM master_aprov_anexos WHERE idaprovanexo = @p0", idAprovAnexo); }

        public List<MJ_Master_Aprov_Anexos> lista() { return AccesoDatos.Lista<MJ_Master_Aprov_Anexos>(Select + " ORDER BY idaprovanexo"); }

        /// <summary>
        /// Returns a list holding the rows with that key, empty when none match.
        /// </summary>
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int idAprovAnexo) { return AccesoDatos.Lista<MJ_Master_Aprov_Anexos>(Select + " WHERE idaprovanexo = @p0", idAprovAnexo); }

        /// <summary>
        /// Row window from filaInicio to filaFin over the table ordered by idaprovanexo, with no id
        /// filter despite the name.
        /// </summary>
        public List<MJ_Master_Aprov_Anexos> listaPorIdAprovAnexo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Aprov_Anexos>(Select + " ORDER BY idaprovanexo", filaInicio, filaFin); }

        public MJ_Master_Aprov_Anexos obtenerPorIdAprovAnexo(int idAprovAnexo) { return AccesoDatos.Obtener<MJ_Master_Aprov_Anexos>(Select + " WHERE idaprovanexo = @p0", idAprovAnexo); }
    }
}
