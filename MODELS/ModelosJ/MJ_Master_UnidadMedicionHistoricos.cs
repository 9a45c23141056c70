/*
 * Same fields as MJ_Master_UnidadMedicion without Sustitucion, plus a required Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_UnidadMedicionHistoricos
    {
        public int IdUM { get; set; }
        public DateTime Fecha { get; set; }
        public int? IdMedidor { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public int Estatus { get; set; }
    }
}
