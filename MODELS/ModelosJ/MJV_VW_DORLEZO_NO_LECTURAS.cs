/*
 * Holds a logger with its unit, water-use key, provider, a date and an optional last date.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_DORLEZO_NO_LECTURAS
    {
        public int ID_LOGS { get; set; }
        public int IdUM { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdPrestadora { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// This property is nullable, so a null column leaves it null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? UltimaFecha { get; set; }
    }
}
