/*
 * Reads v_aprovechamientosporestado through AccesoDatos, either in full sorted by idedo and then
 * idaprovechamiento, or for one state.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_AprovechamientosPorEstado
    {
        const string Select = "SELECT * FROM v_aprovechamientosporestado";

        public List<MJV_V_AprovechamientosPorEstado> lista() { return AccesoDatos.Lista<MJV_V_AprovechamientosPorEstado>(Select + " ORDER BY idedo, idaprovechamiento"); }

        /// <summary>
        /// idedo is fixed by the filter, so the rows sort by idaprovechamiento alone.
        /// </summary>
        public List<MJV_V_AprovechamientosPorEstado> listaPorEstado(int idEstado) { return AccesoDatos.Lista<MJV_V_AprovechamientosPorEstado>(Select + " WHERE idedo = @p0 ORDER BY idaprovechamiento", idEstado); }
    }
}
