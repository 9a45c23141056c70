/*
 * Reads the vw_master_instalaciones view: all rows, rows with a null iduva, one row by id, or the
 * rows of one idps.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_VW_MASTER_INSTALACIONES
    {
        const string Select = "SELECT * FROM vw_master_instalaciones";

        public List<MJ_VW_MASTER_INSTALACIONES> lista() { return AccesoDatos.Lista<MJ_VW_MASTER_INSTALACIONES>(Select + " ORDER BY id"); }

        /// <summary>
        /// Selects only the rows whose iduva is null.
        /// </summary>
        public List<MJ_VW_MASTER_INSTALACIONES> listaUVASNoAsignadas() { return AccesoDatos.Lista<MJ_VW_MASTER_INSTALACIONES>(Select + " WHERE iduva IS NULL ORDER BY id"); }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public MJ_VW_MASTER_INSTALACIONES ObtenerporId(int id) { return AccesoDatos.Obtener<MJ_VW_MASTER_INSTALACIONES>(Select + " WHERE id = @p0", id); }

        public List<MJ_VW_MASTER_INSTALACIONES> listaporIdPs(int idPs) { return AccesoDatos.Lista<MJ_VW_MASTER_INSTALACIONES>(Select + " WHERE idps = @p0 ORDER BY id", idPs); }
    }
}
