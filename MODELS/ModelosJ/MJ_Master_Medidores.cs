/*
 * Meter record keyed by ID_Medidor, with Serie_Medidor text, a required ID_Estatus, and an
 * optional prestadora, brand, model and Sustituciones.
 */
namespace MODELS.ModelosJ
{
    public class MJ_Master_Medidores
    {
        public int ID_Medidor { get; set; }
        public string Serie_Medidor { get; set; }
        public int ID_Estatus { get; set; }
        public int? IdPrestadora { get; set; }
        public int? IdMarca { get; set; }
        public int? IdModelo { get; set; }
        public int? Sustituciones { get; set; }
    }
}
