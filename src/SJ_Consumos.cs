/*
 * Returns the Lectura list that a new DAOJ_Consumos yields for the medidor string, passed on
 * unchanged.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Consumos
    {
        public List<Lectura> ObtenerConsumos(string medidor)
        {
            DAOJ_Consumos dao = new DAOJ_Consumos();
            return dao.ObtenerConsumos(medidor);
        }
    }
}
