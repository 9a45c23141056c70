/*
 * Reads and writes the bitacoraarchivos table through AccesoDatos, with each row identified by the
 * text nombrearchivo. Lists sort by that name. A lookup compares the name with =, so it must match
 * exactly.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_BitacoraArchivos
    {
        const string Select = "SELECT * FROM bitacoraarchivos";

        public void actualizar(MJ_BitacoraArchivos modelo) { AccesoDatos.Actualizar("bitacoraarchivos", modelo, "Nombrearchivo"); }

        public void agregar(MJ_BitacoraArchivos modelo) { AccesoDatos.Agregar("bitacoraarchivos", modelo); }

        /// <summary>
        /// Deletes every row with that nombrearchivo. A name that matches nothing deletes no rows.
        /// </summary>
        public void eliminarPorNombreArchivo(string nombreArchivo) { AccesoDatos.Ejecutar("DELETE FROM bitacoraarchivos WHERE nombrearchivo = @p0", nombreArchivo); }

        public List<MJ_BitacoraArchivos> lista() { return AccesoDatos.Lista<MJ_BitacoraArchivos>(Select + " ORDER BY nombrearchivo"); }

        /// <summary>
        /// The int overload takes no name. It returns the filaInicio to filaFin window sorted by
        /// nombrearchivo.
        /// </summary>
        public List<MJ_BitacoraArchivos> listaPorNombreArchivo(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_BitacoraArchivos>(Select + " ORDER BY nombrearchivo", filaInicio, filaFin); }

        /// <summary>
        /// There is no ORDER BY, so the database decides the order of rows that share the name.
        /// </summary>
        public List<MJ_BitacoraArchivos> listaPorNombreArchivo(string nombreArchivo) { return AccesoDatos.Lista<MJ_BitacoraArchivos>(Select + " WHERE nombrearchivo = @p0", nombreArchivo); }

        public MJ_BitacoraArchivos obtenerPorNombreArchivo(string nombreArchivo) { return AccesoDatos.Obtener<MJ_BitacoraArchivos>(Select + " WHERE nombrearchivo = @p0", nombreArchivo); }
    }
}
