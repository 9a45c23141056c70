/*
 * Lists bitacoraaccesos rows whose fecha falls between two calendar days, with both ends included.
 * A start later than the end returns an empty list.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_BitacoraAccesos
    {
        public List<MJ_BitacoraAccesos> CargaGrid(DateTime fecha1, DateTime fecha2) { return AccesoDatos.Lista<MJ_BitacoraAccesos>("SELECT * FROM bitacoraaccesos WHERE fecha::date BETWEEN @p0::date AND @p1::date ORDER BY fecha", fecha1, fecha2); }
    }
}
