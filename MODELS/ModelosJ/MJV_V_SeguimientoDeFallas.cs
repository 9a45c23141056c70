/*
 * Holds one failure event of a logger with its diagnosis, solution, event count and the unit,
 * meter, provider, water-use point, DL and OC it belongs to.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJV_V_SeguimientoDeFallas
    {
        public int Id_Evento { get; set; }
        public int Id_Logs { get; set; }
        public DateTime? Fecha_Ap { get; set; }
        /// <summary>
        /// Tipo is a char, so Lista stores the first character of the column's text, and an empty
        /// string there would throw.
        /// </summary>
        public char Tipo { get; set; }
        public int? Id_Falla { get; set; }
        public DateTime? Fecha_Diag { get; set; }
        public string Diagnostico { get; set; }
        public DateTime? Fecha_Solucion { get; set; }
        public string Solucion { get; set; }
        public int? Total_Eventos { get; set; }
        public DateTime? Fecha_Ult_Evento { get; set; }
        public int? IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? IdDL { get; set; }
        public string Nom_Dl { get; set; }
        public int? IdOC { get; set; }
        /// <summary>
        /// Id_OC is its own column, separate from IdOC.
        /// </summary>
        public int? Id_OC { get; set; }
        public string Nom_Oc { get; set; }
    }
}
