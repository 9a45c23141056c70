/*
 * Reads and writes mantenimientoprestadoras rows keyed by IdUM through the static AccesoDatos
 * helper, each method building its SQL on Select with @p0 bound to its first argument.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_MantenimientoPrestadoras
    {
        const string Select = "SELECT * FROM mantenimientoprestadoras";

        public void actualizar(MJ_MantenimientoPrestadoras modelo) { AccesoDatos.Actualizar("mantenimientoprestadoras", modelo, "IdUM"); }

        public void agregar(MJ_MantenimientoPrestadoras modelo) { AccesoDatos.Agregar("mantenimientoprestadoras", modelo); }

        /// <summary>
        /// Removes every row with that idum; a value that matches nothing makes a DELETE that
        /// affects no rows.
        /// </summary>
        public void eliminarPorIdUM(int IdUM) { AccesoDatos.Ejecutar("DELETE FROM mantenimientoprestadoras WHERE idum = @p0", IdUM); }

        public List<MJ_MantenimientoPrestadoras> lista() { return AccesoDatos.Lista<MJ_MantenimientoPrestadoras>(Select + " ORDER BY idum"); }

        public List<MJ_MantenimientoPrestadoras> listaPorIdUM(int IdUM) { return AccesoDatos.Lista<MJ_MantenimientoPrestadoras>(Select + " WHERE idum = @p0", IdUM); }

        /// <summary>
        /// The two-int overload is a row window, rows filaInicio to filaFin ordered by idum, and
        /// not the rows of a given IdUM.
        /// </summary>
        public List<MJ_MantenimientoPrestadoras> listaPorIdUM(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_MantenimientoPrestadoras>(Select + " ORDER BY idum", filaInicio, filaFin); }

        public MJ_MantenimientoPrestadoras obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJ_MantenimientoPrestadoras>(Select + " WHERE idum = @p0", IdUM); }
    }
}
