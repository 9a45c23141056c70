/*
 * Record keyed by IdUM, optionally tied to a meter, log and prestadora, with an Estatus and a
 * Sustitucion.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_UnidadMedicion
    {
        public int IdUM { get; set; }
        public int? IdMedidor { get; set; }
        public int? Id_Logs { get; set; }
        public int? IdPrestadora { get; set; }
        public int Estatus { get; set; }
        public int? Sustitucion { get; set; }
    }
}
