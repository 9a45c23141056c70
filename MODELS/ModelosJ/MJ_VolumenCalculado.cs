/*
 * Decimal Volumen value for an ID_LOGS at a required Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_VolumenCalculado
    {
        public int ID_LOGS { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Volumen { get; set; }
    }
}
