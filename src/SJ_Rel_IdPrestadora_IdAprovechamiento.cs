/*
 * Inserts one MJ_Rel_IdPrestadora_IdAprovechamiento record by handing it to a new
 * DAOJ_Rel_IdPrestadora_IdAprovechamiento. The class offers no read, update or delete.
 */
using System.Data.Entity.Core.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public void agregar(MJ_Rel_IdPrestadora_IdAprovechamiento mj_idPrest_IdAprov)
        {
            DAO.DAOJ.DAOJ_Rel_IdPrestadora_IdAprovechamiento daoJ_idPrest_IdAprov = new DAO.DAOJ.DAOJ_Rel_IdPrestadora_IdAprovechamiento();
            daoJ_idPrest_IdAprov.agregar(mj_idPrest_IdAprov);
        }
    }
}
