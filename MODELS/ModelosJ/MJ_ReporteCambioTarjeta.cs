/*
 * Shares the event fields of MJ_ReporteCambioMedidor, but carries an optional Id_Logs where that
 * class carries Serie_Medidor, so a report row names a log rather than a meter.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_ReporteCambioTarjeta
    {
        public int IdUM { get; set; }
        public DateTime Fecha { get; set; }
        public int TipoEvento { get; set; }
        public string Evento { get; set; }
        public string Descripcion { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public int? Id_Logs { get; set; }
    }
}
