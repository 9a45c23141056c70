/*
 * Reads and writes the alarmas_mto table through AccesoDatos, with each row identified by
 * id_evento. That id is also the column used for update, delete, lookup, paging and the maximum.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Alarmas_Mto
    {
        const string Select = "SELECT * FROM alarmas_mto";

        public void agregar(MJ_Alarmas_Mto modelo) { AccesoDatos.Agregar("alarmas_mto", modelo); }

        public void actualizar(MJ_Alarmas_Mto modelo) { AccesoDatos.Actualizar("alarmas_mto", modelo, "Id_evento"); }

        public List<MJ_Alarmas_Mto> lista() { return AccesoDatos.Lista<MJ_Alarmas_Mto>(Select + " ORDER BY id_evento"); }

        public MJ_Alarmas_Mto obtenerPorIdEvento(int idEvento) { return AccesoDatos.Obtener<MJ_Alarmas_Mto>(Select + " WHERE id_evento = @p0", idEvento); }

        /// <summary>
        /// Deletes every row with that id_evento. An unknown id deletes nothing.
        /// </summary>
        public void eliminarPorIdEvento(int idEvento) { AccesoDatos.Ejecutar("DELETE FROM alarmas_mto WHERE id_evento = @p0", idEvento); }

        /// <summary>
        /// COALESCE turns the NULL that MAX returns on an empty table into 0. With ids 3 and 7 the
        /// result is 7.
        /// </summary>
        public int maximoIdEvento() { return (int)AccesoDatos.Escalar("SELECT COALESCE(MAX(id_evento), 0) FROM alarmas_mto"); }

        /// <summary>
        /// There is no ORDER BY, so the database decides the order of matching rows.
        /// </summary>
        public List<MJ_Alarmas_Mto> listaPorIdEvento(int idEvento) { return AccesoDatos.Lista<MJ_Alarmas_Mto>(Select + " WHERE id_evento = @p0", idEvento); }

        /// <summary>
        /// Returns the filaInicio to filaFin window of the whole table in id_evento order.
        /// </summary>
        public List<MJ_Alarmas_Mto> listaPaginadaPorIdEvento(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Alarmas_Mto>(Select + " ORDER BY id_evento", filaInicio, filaFin); }
    }
}
