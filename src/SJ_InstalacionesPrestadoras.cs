/*
 * Returns untyped DataTable results, not models, from a DAOJ_InstalacionesPrestadoras created per
 * call. CargarInstalacionesPrestadoras calls the DAO's underscored
 * Cargar_InstalacionesPrestadoras, while Cargar_AprovechamientosPorIdPrestadora forwards its id
 * unchanged.
 */
using System.Data;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_InstalacionesPrestadoras
    {
        public DataTable CargarInstalacionesPrestadoras()
        {
            DAOJ_InstalacionesPrestadoras dao = new DAOJ_InstalacionesPrestadoras();
            return dao.Cargar_InstalacionesPrestadoras();
        }

        public DataTable Cargar_AprovechamientosPorIdPrestadora(int id)
        {
            DAOJ_InstalacionesPrestadoras dao = new DAOJ_InstalacionesPrestadoras();
            return dao.Cargar_AprovechamientosPorIdPrestadora(id);
        }
    }
}
