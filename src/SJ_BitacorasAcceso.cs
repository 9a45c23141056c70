/*
 * Forwards a two-date range to DAOJ_BitacoraAccesos.CargaGrid and returns its rows unchanged,
 * without checking the dates or their order.
 */
using System;
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJ_BitacorasAcceso
    {
        public List<MODELS.ModelosJ.MJ_BitacoraAccesos> CargaGrid(DateTime Date, DateTime Date2)
        {
            return new DAO.DAOJ.DAOJ_BitacoraAccesos().CargaGrid(Date, Date2);
                        
        }
    }
}
