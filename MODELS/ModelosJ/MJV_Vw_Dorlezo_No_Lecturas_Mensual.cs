/*
 * Mutable row for one ID_LOGS in a given Anio and Mes, where only IdPrestadora and UltimaFecha may
 * be null.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_Vw_Dorlezo_No_Lecturas_Mensual
    {
        public int ID_LOGS { get; set; }
        public int IdUM { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdPrestadora { get; set; }
        public int Anio { get; set; }
        public int Mes { get; set; }
        public DateTime? UltimaFecha { get; set; }
    }
}
