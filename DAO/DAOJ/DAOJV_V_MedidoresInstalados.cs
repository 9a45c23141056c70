/*
 * Reads the v_medidoresinstalados view through AccesoDatos, always sorted by id_medidor and then
 * idum. Results are mapped to either MJV_V_MedidoresInstalados or MJV_V_MedidoresInstaladosNMX.
 * The active-only variants add the literal estatus = 1, so rows with any other estatus, including
 * null, are left out.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJV_V_MedidoresInstalados
    {
        const string Select = "SELECT * FROM v_medidoresinstalados";

        /// <summary>
        /// Runs the same SQL as lista but maps the rows to the NMX model.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaNMX() { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " ORDER BY id_medidor, idum"); }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraNMX(int idPrestadora) { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " WHERE idprestadora = @p0 ORDER BY id_medidor, idum", idPrestadora); }

        public List<MJV_V_MedidoresInstalados> lista() { return AccesoDatos.Lista<MJV_V_MedidoresInstalados>(Select + " ORDER BY id_medidor, idum"); }

        /// <summary>
        /// Returns the base model, not the NMX one, and keeps only rows with estatus = 1.
        /// </summary>
        public List<MJV_V_MedidoresInstalados> listaActivos() { return AccesoDatos.Lista<MJV_V_MedidoresInstalados>(Select + " WHERE estatus = 1 ORDER BY id_medidor, idum"); }

        /// <summary>
        /// The SQL and model are the same as listaPorPrestadoraNMX, so both return the same rows.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " WHERE idprestadora = @p0 ORDER BY id_medidor, idum", idPrestadora); }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraActivos(int idPrestadora) { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " WHERE idprestadora = @p0 AND estatus = 1 ORDER BY id_medidor, idum", idPrestadora); }

        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdOC(int idOC) { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " WHERE idoc = @p0 ORDER BY id_medidor, idum", idOC); }

        /// <summary>
        /// Same shape as listaPorIdOC, filtered on iddl.
        /// </summary>
        public List<MJV_V_MedidoresInstaladosNMX> listaPorIdDL(int idDL) { return AccesoDatos.Lista<MJV_V_MedidoresInstaladosNMX>(Select + " WHERE iddl = @p0 ORDER BY id_medidor, idum", idDL); }
    }
}
