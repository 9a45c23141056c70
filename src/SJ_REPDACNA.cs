using DAO.DAOJ;
using MODELS.ModelosJ;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    /// <summary>
    /// Read-only access to the REPDA DORLEZO list; nothing here filters it.
    /// </summary>
    public class SJ_REPDACNA
    {

        public List<MJ_REPDA_DORLEZO> ListaRepdaDORLEZO()
        {
            DAO.DAOJ.DAOJ_REPDACNA dao = new DAO.DAOJ.DAOJ_REPDACNA();
            return dao.ListaRepdaDORLEZO();


        }

    }
}
