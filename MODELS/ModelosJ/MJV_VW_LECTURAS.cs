/*
 * Holds one dated logger reading and, where present, its unit and meter.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_LECTURAS
    {
        public int Id_Logs { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Lectura { get; set; }
        /// <summary>
        /// These ids stay null when their columns are null.
        /// </summary>
        public int? IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_Medidor { get; set; }
    }
}
