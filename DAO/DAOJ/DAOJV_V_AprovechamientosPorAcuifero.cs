/*
 * Reads v_aprovechamientosporacuifero through AccesoDatos, either in full sorted by aquifer and
 * then idaprovechamiento, or for one aquifer.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_AprovechamientosPorAcuifero
    {
        const string Select = "SELECT * FROM v_aprovechamientosporacuifero";

        public List<MJV_V_AprovechamientosPorAcuifero> lista() { return AccesoDatos.Lista<MJV_V_AprovechamientosPorAcuifero>(Select + " ORDER BY idacuifero, idaprovechamiento"); }

        /// <summary>
        /// idacuifero is fixed by the filter, so only idaprovechamiento is needed to sort.
        /// </summary>
        public List<MJV_V_AprovechamientosPorAcuifero> listaPorAcuifero(int idAcuifero) { return AccesoDatos.Lista<MJV_V_AprovechamientosPorAcuifero>(Select + " WHERE idacuifero = @p0 ORDER BY idaprovechamiento", idAcuifero); }
    }
}
