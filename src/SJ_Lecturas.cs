/*
 * Returns the Lectura list a new DAOJ_Lecturas gives for the medidor string, forwarded unchanged.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Lecturas
    {
        public List<Lectura> ObtenerLecturas(string medidor)
        {
            DAOJ_Lecturas dao = new DAOJ_Lecturas();
            return dao.ObtenerLecturas(medidor);
        }
    }
}
