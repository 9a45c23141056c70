/*
 * MJ_Master_UnidadMedicion fields without Sustitucion, joined with the meter's Serie_Medidor,
 * NombrePrestadora and both the numeric and the text aprovechamiento keys.
 */
namespace MODELS.ModelosJ
{
    public class MJ_VW_MASTER_UNIDAD_MEDICION_PRESTADORA
    {
        public int IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int Estatus { get; set; }
        public int? IdAprovechamiento { get; set; }
        public string Id_Aprovechamiento { get; set; }
    }
}
