/*
 * Reads and changes rows of cat_orgcuenca through AccesoDatos. Rows are found by idoc, by id_oc,
 * or by the state key cveestado. Lists that can hold more than one row are sorted by idoc.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_OrgCuenca
    {
        const string Select = "SELECT * FROM cat_orgcuenca";

        public void actualizar(MJ_Cat_OrgCuenca modelo) { AccesoDatos.Actualizar("cat_orgcuenca", modelo, "IdOc"); }

        public void agregar(MJ_Cat_OrgCuenca modelo) { AccesoDatos.Agregar("cat_orgcuenca", modelo); }

        public void eliminarPorIdOc(int idOc) { AccesoDatos.Ejecutar("DELETE FROM cat_orgcuenca WHERE idoc = @p0", idOc); }

        public List<MJ_Cat_OrgCuenca> lista() { return AccesoDatos.Lista<MJ_Cat_OrgCuenca>(Select + " ORDER BY idoc"); }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int idOc) { return AccesoDatos.Lista<MJ_Cat_OrgCuenca>(Select + " WHERE idoc = @p0", idOc); }

        /// <summary>
        /// ORDER BY idoc keeps the rows in one order, so the window from filaInicio to filaFin is
        /// repeatable.
        /// </summary>
        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_OrgCuenca>(Select + " ORDER BY idoc", filaInicio, filaFin); }

        public MJ_Cat_OrgCuenca obtenerPorIdOc(int idOc) { return AccesoDatos.Obtener<MJ_Cat_OrgCuenca>(Select + " WHERE idoc = @p0", idOc); }

        /// <summary>idEdo is the state key, the column cveestado.</summary>
        public List<MJ_Cat_OrgCuenca> listaOrgCuencaporEstado(string idEdo) { return AccesoDatos.Lista<MJ_Cat_OrgCuenca>(Select + " WHERE cveestado = @p0 ORDER BY idoc", idEdo); }

        /// <summary>
        /// Filters on id_oc, a different column from idoc, and sorts any matches by idoc.
        /// </summary>
        public MJ_Cat_OrgCuenca obtenerPorId_Oc(int id_Oc) { return AccesoDatos.Obtener<MJ_Cat_OrgCuenca>(Select + " WHERE id_oc = @p0 ORDER BY idoc", id_Oc); }
    }
}
