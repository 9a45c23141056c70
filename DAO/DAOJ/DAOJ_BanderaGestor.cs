/*
 * Reads and writes the banderagestor table through AccesoDatos, with each row identified by
 * idbandera. Rows can also be listed by nombre, and the highest id can be read.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_BanderaGestor
    {
        const string Select = "SELECT * FROM banderagestor";

        public void actualizar(MJ_BanderaGestor modelo) { AccesoDatos.Actualizar("banderagestor", modelo, "Idbandera"); }

        public void agregar(MJ_BanderaGestor modelo) { AccesoDatos.Agregar("banderagestor", modelo); }

        /// <summary>
        /// Deletes every row with that idbandera. An unknown id deletes nothing.
        /// </summary>
        public void eliminarPorIdBandera(int idBandera) { AccesoDatos.Ejecutar("DELETE FROM banderagestor WHERE idbandera = @p0", idBandera); }

        public List<MJ_BanderaGestor> lista() { return AccesoDatos.Lista<MJ_BanderaGestor>(Select + " ORDER BY idbandera"); }

        /// <summary>
        /// There is no ORDER BY, so the database decides the order of matching rows.
        /// </summary>
        public List<MJ_BanderaGestor> listaPorIdBandera(int idBandera) { return AccesoDatos.Lista<MJ_BanderaGestor>(Select + " WHERE idbandera = @p0", idBandera); }

        /// <summary>
        /// Takes no idbandera. It returns the filaInicio to filaFin window in idbandera order.
        /// </summary>
        public List<MJ_BanderaGestor> listaPorIdBandera(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_BanderaGestor>(Select + " ORDER BY idbandera", filaInicio, filaFin); }

        /// <summary>
        /// nombre is compared with =. Several rows may share it, and they come back by idbandera.
        /// </summary>
        public List<MJ_BanderaGestor> listaPorNombre(string nombre) { return AccesoDatos.Lista<MJ_BanderaGestor>(Select + " WHERE nombre = @p0 ORDER BY idbandera", nombre); }

        /// <summary>
        /// COALESCE turns the NULL that MAX returns on an empty table into 0. With ids 2 and 9 the
        /// result is 9.
        /// </summary>
        public int maximoIdBandera() { return (int)AccesoDatos.Escalar("SELECT COALESCE(MAX(idbandera), 0) FROM banderagestor"); }

        public MJ_BanderaGestor obtenerPorIdBandera(int idBandera) { return AccesoDatos.Obtener<MJ_BanderaGestor>(Select + " WHERE idbandera = @p0", idBandera); }
    }
}
