/*
 * Reads and writes master_ilogs, keyed by Id_Logs, by passing SQL built on Select to the static
 * AccesoDatos helper with @p0 bound to the first argument.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Ilogs
    {
        const string Select = "SELECT * FROM master_ilogs";

        public void actualizar(MJ_Master_Ilogs modelo) { AccesoDatos.Actualizar("master_ilogs", modelo, "Id_Logs"); }

        public void agregar(MJ_Master_Ilogs modelo) { AccesoDatos.Agregar("master_ilogs", modelo); }

        /// <summary>
        /// Removes rows of master_ilogs only; master_lecturas has its own eliminarPorId_Logs for
        /// the same id.
        /// </summary>
        public void eliminarPorId_Logs(int Id_Logs) { AccesoDatos.Ejecutar("DELETE FROM master_ilogs WHERE id_logs = @p0", Id_Logs); }

        public List<MJ_Master_Ilogs> lista() { return AccesoDatos.Lista<MJ_Master_Ilogs>(Select + " ORDER BY id_logs"); }

        /// <summary>
        /// estatus is compared as text here, since the parameter is a string.
        /// </summary>
        public List<MJ_Master_Ilogs> listaporEstatus(string estatus) { return AccesoDatos.Lista<MJ_Master_Ilogs>(Select + " WHERE estatus = @p0 ORDER BY id_logs", estatus); }

        public List<MJ_Master_Ilogs> listaPorId_Logs(int Id_Logs) { return AccesoDatos.Lista<MJ_Master_Ilogs>(Select + " WHERE id_logs = @p0", Id_Logs); }

        /// <summary>
        /// Window from filaInicio to filaFin over all loggers ordered by id_logs; it does not
        /// filter by id.
        /// </summary>
        public List<MJ_Master_Ilogs> listaPorId_Logs(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Ilogs>(Select + " ORDER BY id_logs", filaInicio, filaFin); }

        public MJ_Master_Ilogs obtenerPorId_Logs(int Id_Logs) { return AccesoDatos.Obtener<MJ_Master_Ilogs>(Select + " WHERE id_logs = @p0", Id_Logs); }

        /// <summary>Null on an empty table.</summary>
        public int? ObtenerMaximoIdlogs() { return (int?)AccesoDatos.Escalar("SELECT MAX(id_logs) FROM master_ilogs"); }
    }
}
