/*
 * Keeps the history of meters in master_medidoreshistoricos, where each row is identified by
 * id_medidor and fecha. Reads and writes go through AccesoDatos calls that take SQL text and
 * positional values, and lists come ordered by meter, then date.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_MedidoresHistoricos
    {
        const string Select = "SELECT * FROM master_medidoreshistoricos";

        /// <summary>
        /// ID_Medidor and Fecha form the key together, so one dated entry changes and not the
        /// meter's whole history.
        /// </summary>
        public void actualizar(MJ_Master_MedidoresHistoricos modelo) { AccesoDatos.Actualizar("master_medidoreshistoricos", modelo, "ID_Medidor,Fecha"); }

        public void agregar(MJ_Master_MedidoresHistoricos modelo) { AccesoDatos.Agregar("master_medidoreshistoricos", modelo); }

        /// <summary>
        /// Removes every dated entry of the meter at once.
        /// </summary>
        public void eliminarPorID_Medidor(int ID_Medidor) { AccesoDatos.Ejecutar("DELETE FROM master_medidoreshistoricos WHERE id_medidor = @p0", ID_Medidor); }

        public List<MJ_Master_MedidoresHistoricos> lista() { return AccesoDatos.Lista<MJ_Master_MedidoresHistoricos>(Select + " ORDER BY id_medidor, fecha"); }

        public List<MJ_Master_MedidoresHistoricos> listaPorID_Medidor(int ID_Medidor) { return AccesoDatos.Lista<MJ_Master_MedidoresHistoricos>(Select + " WHERE id_medidor = @p0 ORDER BY fecha", ID_Medidor); }

        /// <summary>
        /// Paged read over the whole history, ordered by meter then date so the same bounds return
        /// the same rows; no meter id is taken.
        /// </summary>
        public List<MJ_Master_MedidoresHistoricos> listaPorID_Medidor(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_MedidoresHistoricos>(Select + " ORDER BY id_medidor, fecha", filaInicio, filaFin); }

        /// <summary>
        /// A meter has many dated rows, and ORDER BY fecha puts the earliest one first.
        /// </summary>
        public MJ_Master_MedidoresHistoricos obtenerPorID_Medidor(int ID_Medidor) { return AccesoDatos.Obtener<MJ_Master_MedidoresHistoricos>(Select + " WHERE id_medidor = @p0 ORDER BY fecha", ID_Medidor); }
    }
}
