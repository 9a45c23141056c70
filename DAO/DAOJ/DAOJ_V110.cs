/*
 * Lists the v110 rows of one u_a on the calendar day of Fecha, oldest first; the time part of
 * Fecha is ignored.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_V110
    {
        public List<MJ_V110> lista(string U_A, DateTime Fecha) { return AccesoDatos.Lista<MJ_V110>("SELECT * FROM v110 WHERE u_a = @p0 AND fecha::date = @p1::date ORDER BY fecha", U_A, Fecha); }
    }
}
