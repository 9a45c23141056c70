/*
 * Event row for an Id_Logs, with nullable dates, texts and day counts for Fecha_Ap, Fecha_Diag and
 * Fecha_Solucion, plus Total_Eventos and the last event date.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Alarmas_Mto
    {
        public int Id_evento { get; set; }
        public int Id_Logs { get; set; }
        public DateTime? Fecha_Ap { get; set; }
        /// <summary>
        /// Tipo is a single char, not a string; if it is never set it reads as '\0'.
        /// </summary>
        public char Tipo { get; set; }
        public int? Id_Falla { get; set; }
        public int? Dias_T_T { get; set; }
        public DateTime? Fecha_Diag { get; set; }
        public string Diagnostico { get; set; }
        public int? Dias_T_Diag { get; set; }
        public DateTime? Fecha_Solucion { get; set; }
        public string Solucion { get; set; }
        public int? Dias_T_Sol { get; set; }
        public int? Total_Eventos { get; set; }
        public DateTime? Fecha_Ult_Evento { get; set; }
    }
}
