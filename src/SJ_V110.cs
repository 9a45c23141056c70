/*
 * Fetches MJ_V110 rows for a U_A value and a date by passing both to a new DAOJ_V110.
 */
using DAO.DAOJ;
using MODELS.ModelosJ;
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_V110
    {

        public List<MJ_V110> lista(string U_A, DateTime Fecha)
        {
            DAOJ_V110 daoj_V110 = new DAOJ_V110();
            return daoj_V110.lista(U_A, Fecha);
        }
    }
}
