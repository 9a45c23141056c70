/*
 * Reads v_aprovechamientosporoc through AccesoDatos, either in full sorted by idoc and then
 * idaprovechamiento, or for one agency.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_AprovechamientosPorOC
    {
        const string Select = "SELECT * FROM v_aprovechamientosporoc";

        public List<MJV_V_AprovechamientosPorOC> lista() { return AccesoDatos.Lista<MJV_V_AprovechamientosPorOC>(Select + " ORDER BY idoc, idaprovechamiento"); }

        /// <summary>
        /// idoc is fixed by the filter, so the rows sort by idaprovechamiento alone.
        /// </summary>
        public List<MJV_V_AprovechamientosPorOC> listaPorIdOc(int idOc) { return AccesoDatos.Lista<MJV_V_AprovechamientosPorOC>(Select + " WHERE idoc = @p0 ORDER BY idaprovechamiento", idOc); }
    }
}
