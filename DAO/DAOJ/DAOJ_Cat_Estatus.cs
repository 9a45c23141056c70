/*
 * Reads and changes rows of cat_estatus through AccesoDatos. Queries filter on id_estatus at @p0,
 * or sort by it when more than one row is wanted.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Estatus
    {
        const string Select = "SELECT * FROM cat_estatus";

        /// <summary>
        /// Id_estatus is the key name handed to Actualizar, while the SQL in this class uses the
        /// column id_estatus.
        /// </summary>
        public void actualizar(MJ_Cat_Estatus modelo) { AccesoDatos.Actualizar("cat_estatus", modelo, "Id_estatus"); }

        public void agregar(MJ_Cat_Estatus modelo) { AccesoDatos.Agregar("cat_estatus", modelo); }

        public void eliminarPorID_Estatus(int id) { AccesoDatos.Ejecutar("DELETE FROM cat_estatus WHERE id_estatus = @p0", id); }

        public List<MJ_Cat_Estatus> lista() { return AccesoDatos.Lista<MJ_Cat_Estatus>(Select + " ORDER BY id_estatus"); }

        public List<MJ_Cat_Estatus> listaPorID_Estatus(int id) { return AccesoDatos.Lista<MJ_Cat_Estatus>(Select + " WHERE id_estatus = @p0", id); }

        /// <summary>
        /// The ORDER BY gives the rows a fixed order, so the range filaInicio to filaFin picks the
        /// same statuses on repeated calls.
        /// </summary>
        public List<MJ_Cat_Estatus> listaPorID_Estatus(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Estatus>(Select + " ORDER BY id_estatus", filaInicio, filaFin); }

        public MJ_Cat_Estatus obtenerPorID_Estatus(int id) { return AccesoDatos.Obtener<MJ_Cat_Estatus>(Select + " WHERE id_estatus = @p0", id); }
    }
}
