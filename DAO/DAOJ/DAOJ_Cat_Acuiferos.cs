/*
 * Reads and changes rows of cat_acuiferos by handing SQL text and values to AccesoDatos. Every
 * read starts from the Select text and adds a WHERE on one column with its value at @p0, or an
 * ORDER BY idacuifero when several rows can come back.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Cat_Acuiferos
    {
        const string Select = "SELECT * FROM cat_acuiferos";

        public void actualizar(MJ_Cat_Acuiferos modelo) { AccesoDatos.Actualizar("cat_acuiferos", modelo, "Idacuifero"); }

        /// <summary>Idacuifero is made by the database.</summary>
        public void agregar(MJ_Cat_Acuiferos modelo) { AccesoDatos.Agregar("cat_acuiferos", modelo, "Idacuifero"); }

        public void eliminarPorIdAcuifero(int idAcuifero) { AccesoDatos.Ejecutar("DELETE FROM cat_acuiferos WHERE idacuifero = @p0", idAcuifero); }

        public List<MJ_Cat_Acuiferos> lista() { return AccesoDatos.Lista<MJ_Cat_Acuiferos>(Select + " ORDER BY idacuifero"); }

        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(string cveEdo) { return AccesoDatos.Lista<MJ_Cat_Acuiferos>(Select + " WHERE cveedo = @p0 ORDER BY idacuifero", cveEdo); }

        public List<MJ_Cat_Acuiferos> listaPorIdAcuifero(int idAcuifero) { return AccesoDatos.Lista<MJ_Cat_Acuiferos>(Select + " WHERE idacuifero = @p0", idAcuifero); }

        /// <summary>
        /// PostgreSQL gives rows no set order unless asked, so ORDER BY idacuifero makes the window
        /// filaInicio to filaFin cover the same rows on each call.
        /// </summary>
        public List<MJ_Cat_Acuiferos> listaPorIdAcuifero(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Cat_Acuiferos>(Select + " ORDER BY idacuifero", filaInicio, filaFin); }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int idAcuifero) { return AccesoDatos.Obtener<MJ_Cat_Acuiferos>(Select + " WHERE idacuifero = @p0", idAcuifero); }

        /// <summary>
        /// Matches the column id_acuifero, which is a separate column from idacuifero, and takes
        /// its value as a string.
        /// </summary>
        public MJ_Cat_Acuiferos obtenerPorId_Acuifero(string id_Acuifero) { return AccesoDatos.Obtener<MJ_Cat_Acuiferos>(Select + " WHERE id_acuifero = @p0", id_Acuifero); }
    }
}
