/*
 * Same event fields as MJ_Master_Mantenimiento, widened with the meter series, log,
 * aprovechamiento, titulo, concesionario and prestadora name so that one row carries its display
 * data.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_MantenimientoDatosGrales
    {
        public int IdUM { get; set; }
        public DateTime Fecha { get; set; }
        public int TipoEvento { get; set; }
        public int? IdPrestadora { get; set; }
        public string Descripcion { get; set; }
        public string Serie_Medidor { get; set; }
        public int? Id_Logs { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public string NombrePrestadora { get; set; }
    }
}
